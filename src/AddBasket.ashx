<%@ WebHandler Language="C#" Class="AddBasket" %>
