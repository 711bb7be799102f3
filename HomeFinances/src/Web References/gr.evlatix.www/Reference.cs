//------------------------------------------------------------------------------
// Web reference proxy for the HFUpdateService web service (SOAP 1.1, document/literal),
// in the form of an "Add Web Reference" Reference.cs, with the calls the program makes.
// Its Url comes from the setting HomeFinances_gr_evlatix_www_HFUpdateService.
//------------------------------------------------------------------------------

#pragma warning disable 1591

namespace HomeFinances.gr.evlatix.www {
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="HFUpdateServiceSoap", Namespace="http://www.evlatix.gr/")]
    public partial class HFUpdateService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public HFUpdateService() {
            // The endpoint is read from settings once per instance; assigning Url afterwards
            // overrides it for that instance only.
            this.Url = global::HomeFinances.Properties.Settings.Default.HomeFinances_gr_evlatix_www_HFUpdateService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.evlatix.gr/GetProgramVersion", RequestNamespace="http://www.evlatix.gr/", ResponseNamespace="http://www.evlatix.gr/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public double GetProgramVersion() {
            // Invoke sends a SOAP request with no parameters and returns the response parts.
            // Element 0 is the return value; a reply of another type throws InvalidCastException
            // on the cast.
            object[] results = this.Invoke("GetProgramVersion", new object[0]);
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.evlatix.gr/MajorUpdateNeeded", RequestNamespace="http://www.evlatix.gr/", ResponseNamespace="http://www.evlatix.gr/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool MajorUpdateNeeded(double version) {
            // The version goes out as the single wrapped parameter, and the answer comes back as a
            // bool.
            object[] results = this.Invoke("MajorUpdateNeeded", new object[] {
                        version});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.evlatix.gr/UpdateFileList", RequestNamespace="http://www.evlatix.gr/", ResponseNamespace="http://www.evlatix.gr/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] UpdateFileList() {
            // The returned array comes straight from the response element 0, unchanged.
            object[] results = this.Invoke("UpdateFileList", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.evlatix.gr/UpdateBaseFolder", RequestNamespace="http://www.evlatix.gr/", ResponseNamespace="http://www.evlatix.gr/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string UpdateBaseFolder() {
            // The folder comes back as one string from the response element 0.
            object[] results = this.Invoke("UpdateBaseFolder", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.evlatix.gr/GetChangeList", RequestNamespace="http://www.evlatix.gr/", ResponseNamespace="http://www.evlatix.gr/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] GetChangeList() {
            // Same pattern as UpdateFileList: no arguments, and the result is a string array.
            object[] results = this.Invoke("GetChangeList", new object[0]);
            return ((string[])(results[0]));
        }
    }
}

#pragma warning restore 1591
