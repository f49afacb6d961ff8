<%@ WebService Language="C#" Class="ZaldenexWebServiceStandIn.WebServicePortal, ZaldenexWebServiceStandIn" %>
