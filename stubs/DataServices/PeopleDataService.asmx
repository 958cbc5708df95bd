<%-- Stands in for the vendor's PeopleDataService (code in PeopleDataService.cs). --%>
<%@ WebService Language="C#" Class="DataServices.PeopleDataService, DataServices" %>
