<%@ Application Inherits="FinalDeliverable_EAD.MvcApplication" %>
