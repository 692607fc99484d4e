<%@ Application Inherits="IgniteUIHTMLEditorExample.MvcApplication" Language="C#" %>
