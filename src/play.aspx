<%@ Page Language="C#" CodeBehind="play.aspx.cs" Inherits="web.play" %>
