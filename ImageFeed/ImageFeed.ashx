<%@ WebHandler Language="C#" Class="ImageFeed" %>
