<%@ Application Inherits="Project_E_Shop_.MvcApplication" Language="C#" %>
