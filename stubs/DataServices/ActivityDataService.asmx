<%-- Stands in for the vendor's ActivityDataService (code in ActivityDataService.cs). --%>
<%@ WebService Language="C#" Class="DataServices.ActivityDataService, DataServices" %>
