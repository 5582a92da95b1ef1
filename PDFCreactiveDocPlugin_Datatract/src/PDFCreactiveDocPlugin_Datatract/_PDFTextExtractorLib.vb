' The rule template of the Datatract plug-in. When a profile is applied, the code of its rules
' (and the custom code of its pages, fields, tables and columns) takes the place of the marker
' line at the end of the class; the class is compiled and each rule's Sub is called in the profile's order.
' You may edit this file, for example to add functions that your custom code calls.
'
' Hooks a field's or column's custom code may define (the extractor calls them when they exist):
'   Sub Customize_<field name>         does the whole work of that field instead of the default
'   Sub ExtractDateWithSpecificFormat  for each date field; set extractor.runDefaultHandler = False
'                                      when it has written the field
'   Sub ReplaceTextInThisColumn        for each table cell, may change extractor.column.value
'   Sub DoSkipLineOrEndOfTableCheck    for each table cell, may set extractor.skipLine (drop the
'                                      row) or extractor.endOfTable (the table ends on this page)
' They work on extractor.field, extractor.column and extractor.fieldText.
Imports System
Imports System.Collections
Imports System.Collections.Generic
Imports Microsoft.VisualBasic
Imports fennoRel
Imports Cyritra.PDFValidatorLib

Public Class _PDFTextExtractorLib
    ' The PDF control, the run's parameters (cultureInfo, currency, UseOCR, ...) and the extractor.
    Public document As Object
    Public parameters As Hashtable
    Public extractor As atDataExtractor

    ' A table that custom code describes: each column and the bounding box as {l, t, r, b, page}.
    Public Class Table
        Public column1 As Integer()
        Public column2 As Integer()
        Public column3 As Integer()
        Public column4 As Integer()
        Public column5 As Integer()
        Public boundingBox As Integer()
        Public lineHeight As Integer
    End Class

    Private tables As New Dictionary(Of Integer, Table)

    Public Sub New(ByVal document As Object, ByVal config As Config, ByVal report As ReportXmlGenerator)
        Me.document = document
        Me.parameters = config.AdditionaParameters
        extractor = New atDataExtractor(Me, document, config, report)
    End Sub

    ' The text in a rectangle of a page (-1: the page being extracted).
    Public Sub ExtractTextFromFrame(ByVal l As Integer, ByVal t As Integer, ByVal r As Integer, ByVal b As Integer, ByVal page As Integer, ByRef text As String, ByVal extractOptions As Integer)
        extractor.ExtractTextFromFrame(l, t, r, b, page, text, extractOptions)
    End Sub

    ' The text in the current field's rectangle.
    Public Sub ExtractTextFromFrame(ByRef text As String, ByVal extractOptions As Integer)
        Dim f As atDatatractLayoutField = extractor.field
        extractor.ExtractTextFromFrame(f.l, f.t, f.r, f.b, -1, text, extractOptions)
    End Sub

    ' A date read with a format such as "dd.MM.yyyy", written in the profile's culture.
    Public Function ExtractDate(ByVal text As String, ByVal format As String) As String
        Return extractor.ExtractDate(text, format)
    End Function

    Public Sub ExtractDouble(ByVal text As String, ByVal keepNegativeSign As Boolean, ByRef outString As String)
        extractor.ExtractDouble(text, keepNegativeSign, outString)
    End Sub

    Public Sub ExtractDatePeriod(ByVal text As String, ByRef dateFrom As String, ByRef dateTo As String)
        extractor.ExtractDatePeriod(text, dateFrom, dateTo, String.Empty)
    End Sub

    ' Keeps the letters and spaces of the text.
    Public Sub ExtractAlpha(ByRef text As String)
        text = System.Text.RegularExpressions.Regex.Replace(text, "[^\p{L} ]", "").Trim()
    End Sub

    Public Sub ExtractAlphaNumeric(ByVal text As String, ByRef outString As String)
        outString = System.Text.RegularExpressions.Regex.Replace(text, "[^\p{L}\p{N} ]", "").Trim()
    End Sub

    Public Sub ExtractNumeric(ByVal text As String, ByRef outString As String)
        outString = System.Text.RegularExpressions.Regex.Replace(text, "[^\p{N}]", "")
    End Sub

    Public Sub RemoveSpacesAndHyphens(ByVal text As String, ByRef outString As String)
        outString = text.Replace(" ", "").Replace("-", "")
    End Sub

    Public Sub SetCultureInfo(ByVal name As String)
        extractor.SetCultureInfo(name)
    End Sub

    ' Writes a field of the document, typed by attribute "type" (string, double, int, long, date).
    Public Sub WriteFieldToXml(ByVal name As String, ByVal value As String, ByVal attributeName As String, ByVal attributeValue As String)
        extractor.WriteFieldToXml(name, value, attributeName, attributeValue)
    End Sub

    ' The table custom code describes for a page, made when there is none yet.
    Public Sub GetTableOnPage(ByVal page As Integer, ByRef table As Table)
        If Not tables.TryGetValue(page, table) Then
            table = New Table()
            tables(page) = table
        End If
    End Sub

    Public Sub FindLineHeight(ByVal l As Integer, ByVal t As Integer, ByVal r As Integer, ByVal b As Integer, ByVal page As Integer, ByRef lineHeight As Integer)
        extractor.FindLineHeight(l, t, r, b, page, lineHeight)
    End Sub

'<rules/>
End Class
