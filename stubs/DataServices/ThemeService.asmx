<%-- Stands in for the vendor's ThemeService (code in ThemeService.cs). --%>
<%@ WebService Language="C#" Class="DataServices.ThemeService, DataServices" %>
