<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:import href="ElvaDor_FullReport_DT.xslt"/>
  <xsl:variable name="title">ElvaDor profile</xsl:variable>
  <xsl:variable name="css">GALDERIOProfile.css</xsl:variable>
</xsl:stylesheet>
