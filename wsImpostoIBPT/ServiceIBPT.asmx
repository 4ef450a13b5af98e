<%@ WebService Language="C#" CodeBehind="src/ServiceIBPT.asmx.cs" Class="wsImpostoIBPT.ServiceIBPT" %>
