<%-- Stands in for the vendor's ChurchDataService (code in ChurchDataService.cs). --%>
<%@ WebService Language="C#" Class="DataServices.ChurchDataService, DataServices" %>
