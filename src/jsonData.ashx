<%@ WebHandler Language="C#" CodeBehind="jsonData.ashx.cs" Class="WebJson.jsonData" %>
