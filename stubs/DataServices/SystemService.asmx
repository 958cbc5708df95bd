<%-- Stands in for the vendor's SystemService (code in SystemService.cs). --%>
<%@ WebService Language="C#" Class="DataServices.SystemService, DataServices" %>
