<%@ Page Language="C#" CodeFile="frmLogout.aspx.cs" Inherits="frmLogout" %>
