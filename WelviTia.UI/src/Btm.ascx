<%@ Control Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.Control.Btm" %>
<div><%= _title %> <%= _copy %></div>
