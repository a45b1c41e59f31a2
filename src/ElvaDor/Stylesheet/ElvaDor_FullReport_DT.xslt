<?xml version="1.0" encoding="utf-8"?>
<!-- Shows a saved ElvaDor file as HTML: the workshop header, then each section as a table.
     The other stylesheets import this one and set their own title and CSS. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:variable name="title">ElvaDor report</xsl:variable>
  <xsl:variable name="css">GALDERIOProfile.css</xsl:variable>

  <xsl:template match="/ElvaDor">
    <html>
      <head>
        <title><xsl:value-of select="$title"/></title>
        <link rel="stylesheet" type="text/css" href="{$css}"/>
      </head>
      <body>
        <h1><xsl:value-of select="$title"/></h1>
        <p>
          <xsl:value-of select="Profileheader/FileName"/>, saved <xsl:value-of select="Profileheader/SaveDatetime"/>
          (UTC) with version <xsl:value-of select="ToolVersion"/>
        </p>
        <xsl:apply-templates select="Profileheader/Workshop | DeviceInformationFields | DeviceParameterFields | MotionSensorFields | SwUpdateFields | Xtension/*"/>
      </body>
    </html>
  </xsl:template>

  <xsl:template match="*">
    <h2><xsl:value-of select="local-name()"/></h2>
    <table>
      <tr><th>Field</th><th>Value</th></tr>
      <xsl:for-each select="*">
        <tr class="dontRead{@dontRead}">
          <td><xsl:value-of select="local-name()"/></td>
          <td><xsl:value-of select="."/></td>
        </tr>
      </xsl:for-each>
    </table>
  </xsl:template>
</xsl:stylesheet>
