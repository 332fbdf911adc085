<%@ Control Language="C#" Inherits="LogInfo" %>
<span><%: CeaseFireLibrary.SessionManager.EmployeeCodeName %></span>
