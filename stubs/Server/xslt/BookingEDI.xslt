<?xml version="1.0" encoding="utf-8"?>
<!-- 订舱EDI：模板脚本 BookingEDI 的转换文件（过程 sp_Job_JobGoods 取出 Job、JobGoods） -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text" encoding="utf-8"/>
  <xsl:template match="/">
    <xsl:for-each select="/*/Job">
      <xsl:variable name="jobID" select="JobID"/>
      <xsl:text>00:IFTMBF:BOOKING:</xsl:text>
      <xsl:value-of select="JobID"/>:<xsl:value-of select="BLNo"/>
      <xsl:text>&#10;11:</xsl:text>
      <xsl:value-of select="Vessel"/>:<xsl:value-of select="Voyage"/>:<xsl:value-of select="POLID"/>:<xsl:value-of select="PODID"/>:<xsl:value-of select="translate(substring-before(ETD, 'T'), '-', '')"/>
      <xsl:for-each select="/*/JobGoods[JobID = $jobID]">
        <xsl:text>&#10;51:</xsl:text>
        <xsl:value-of select="ContainerSizeID"/>:<xsl:value-of select="ContainerNumber"/>:<xsl:value-of select="Piece"/>:<xsl:value-of select="PackTypeID"/>:<xsl:value-of select="GrossWeight"/>:<xsl:value-of select="Measurement"/>
      </xsl:for-each>
      <xsl:text>&#10;99:</xsl:text>
      <xsl:value-of select="count(/*/JobGoods[JobID = $jobID]) + 3"/>
      <xsl:text>&#10;</xsl:text>
    </xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
