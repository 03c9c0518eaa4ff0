<%@ Application Inherits="web.Global" Language="C#" %>
