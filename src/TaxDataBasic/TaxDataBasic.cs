/*
 * Calls a remote SOAP tax-rate service: US rates by ZIP code, Canadian rates by province, and the
 * service's status codes, service information and remaining-hits count. Each operation has a
 * blocking method that hands its arguments to Invoke and casts the first result, plus an async
 * pair that hands them to InvokeAsync with a lazily created callback; that callback unwraps
 * InvokeCompletedEventArgs into a typed event argument whose Result rethrows any error. Every
 * operation sends LicenseInfoValue as a request header and takes the reply's SubscriptionInfo
 * header back into SubscriptionInfoValue, so those two properties are state shared by all calls on
 * one instance. Url and UseDefaultCredentials keep a flag so that credentials switched on for a
 * localhost endpoint are switched off again when the address moves elsewhere. The remaining
 * classes are the XML shapes of the headers, results and statuses.
 */
namespace LanriNor.SoldaRex.Tax.TaxDataBasic {
    
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(SIWsResultArrayOfSIWsStatus))]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="TaxDataBasicSoap", Namespace="http://www.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TaxDataBasic : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Header sent with the request of each of the six operations, because their SoapHeader
        /// attributes name LicenseInfoValue with the default inbound direction; set it before the
        /// first call, and it stays in place for every later call on this instance.
        /// </summary>
        private LicenseInfo licenseInfoValueField;
        
        /// <summary>
        /// Receives the header that each reply carries back, since the operations mark
        /// SubscriptionInfoValue with the Out direction; it is replaced on each reply and stays
        /// null until the first call returns.
        /// </summary>
        private SubscriptionInfo subscriptionInfoValueField;
        
        /// <summary>
        /// This and the next five callbacks are each built on the first async call of their
        /// operation and then reused, so later calls allocate no new delegate; each points at the
        /// matching On...OperationCompleted method.
        /// </summary>
        private System.Threading.SendOrPostCallback GetTaxRateUSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxRateCanadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStatusCodesForMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStatusCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRemainingHitsOperationCompleted;
        
        /// <summary>
        /// True once a caller has set UseDefaultCredentials, or when the constructor found the
        /// configured address was not a local one; while it is false, the Url setter may switch
        /// default credentials off again.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;

        /// <summary>
        /// Backing delegates for the six completed events; each is null while nobody is subscribed,
        /// which is what the On...OperationCompleted methods test before raising.
        /// </summary>
        private GetTaxRateUSCompletedEventHandler GetTaxRateUSCompletedEvent;

        private GetTaxRateCanadaCompletedEventHandler GetTaxRateCanadaCompletedEvent;

        private GetStatusCodesForMethodCompletedEventHandler GetStatusCodesForMethodCompletedEvent;

        private GetStatusCodesCompletedEventHandler GetStatusCodesCompletedEvent;

        private GetServiceInfoCompletedEventHandler GetServiceInfoCompletedEvent;

        private GetRemainingHitsCompletedEventHandler GetRemainingHitsCompletedEvent;


        /// <remarks/>
        public TaxDataBasic() {
            // Goes through the Url setter below; the old address is not yet set, and the local
            // check returns false for a null or empty string, so this assignment only stores the
            // configured address.
            this.Url = global::LanriNor.SoldaRex.Tax.Properties.Settings.Default.Albelio_Tax_StrikeIron_TaxDataBasic_TaxDataBasic;
            // For a localhost address on a port of 1024 or higher, default credentials are
            // switched on but the flag stays false, marking them as chosen here rather than by the
            // caller so that moving Url away later can undo them.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // Any other address leaves default credentials as they are and sets the flag, so
                // no later Url change will touch them.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public LicenseInfo LicenseInfoValue {
            // The SoapHeader attributes on the operations refer to this property by its name as a
            // string, so renaming it silently breaks the header binding.
            get {
                return this.licenseInfoValueField;
            }
            set {
                this.licenseInfoValueField = value;
            }
        }
        
        /// <remarks/>
        public SubscriptionInfo SubscriptionInfoValue {
            // Read it after a call has returned; before the first reply it is null, not a header
            // holding zero hits, and like LicenseInfoValue it is bound by name from the SoapHeader
            // attributes.
            get {
                return this.subscriptionInfoValueField;
            }
            set {
                this.subscriptionInfoValueField = value;
            }
        }

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three tests must hold: the current address is local, default credentials
                // were switched on by the constructor rather than the caller, and the new address
                // is not local. Moving from a localhost address on port 8080 to a remote host
                // therefore switches them off, while moving from remote to local switches nothing
                // on.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes through base so the flag is not set; going through
                    // this.UseDefaultCredentials would mark the choice as explicit and change
                    // later Url behaviour.
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials 
        {
            get 
            {
                return base.UseDefaultCredentials;
            }
            set 
            {
                // Any value the caller sets, true or false, counts as explicit from here on, so
                // the Url setter stops adjusting it.
                base.UseDefaultCredentials = value;
                // Setting the flag after the base value keeps the two in step: once true it is
                // never cleared again by anything in this class.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event GetTaxRateUSCompletedEventHandler GetTaxRateUSCompleted 
        {
            // Synchronized add and remove lock on the instance, so handlers attached from several
            // threads at once are not lost; the same pattern repeats for all six events below.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                this.GetTaxRateUSCompletedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                this.GetTaxRateUSCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event GetTaxRateCanadaCompletedEventHandler GetTaxRateCanadaCompleted 
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                this.GetTaxRateCanadaCompletedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                this.GetTaxRateCanadaCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event GetStatusCodesForMethodCompletedEventHandler GetStatusCodesForMethodCompleted 
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                this.GetStatusCodesForMethodCompletedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                this.GetStatusCodesForMethodCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event GetStatusCodesCompletedEventHandler GetStatusCodesCompleted 
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                this.GetStatusCodesCompletedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                this.GetStatusCodesCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event GetServiceInfoCompletedEventHandler GetServiceInfoCompleted 
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                this.GetServiceInfoCompletedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                this.GetServiceInfoCompletedEvent -= value;
            }
        }

        /// <remarks/>
        public event GetRemainingHitsCompletedEventHandler GetRemainingHitsCompleted 
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                this.GetRemainingHitsCompletedEvent += value;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                this.GetRemainingHitsCompletedEvent -= value;
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("SubscriptionInfoValue", Direction=global::System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.strikeiron.com/GetTaxRateUS", RequestNamespace="http://www.strikeiron.com", ResponseNamespace="http://www.strikeiron.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("LicenseInfoValue")]
        public SIWsOutputOfTaxRateUSAData GetTaxRateUS(string ZIPCode) {
            // Sends ZIPCode as the single wrapped parameter together with the license header,
            // blocks until the reply arrives, and fills SubscriptionInfoValue from its header; a
            // SOAP fault or transport failure comes out of Invoke as an exception rather than a
            // null result.
            object[] results = this.Invoke("GetTaxRateUS", new object[] {
                        ZIPCode});
            // Element zero of the array is the deserialized return value of the operation.
            return ((SIWsOutputOfTaxRateUSAData)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaxRateUSAsync(string ZIPCode) {
            // The completed event of a call started here reports a null UserState.
            this.GetTaxRateUSAsync(ZIPCode, null);
        }
        
        /// <remarks/>
        public void GetTaxRateUSAsync(string ZIPCode, object userState) {
            // The callback is created on the first async call only and kept for every later one.
            if ((this.GetTaxRateUSOperationCompleted == null)) {
                this.GetTaxRateUSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxRateUSOperationCompleted);
            }
            // Returns at once; when the reply or an error arrives, the framework calls the stored
            // callback, posting it to the synchronization context captured when the call started
            // if there is one.
            this.InvokeAsync("GetTaxRateUS", new object[] {
                        ZIPCode}, this.GetTaxRateUSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async GetTaxRateUS finishes; with no subscriber, the outcome, including any
        /// error, is dropped without being seen.
        /// </summary>
        private void OnGetTaxRateUSOperationCompleted(object arg) {
            if ((this.GetTaxRateUSCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies results, error, cancel flag and user state into the typed argument, so
                // the handler must read e.Error or e.Cancelled before e.Result, which throws in
                // those cases.
                this.GetTaxRateUSCompletedEvent(this, new GetTaxRateUSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("SubscriptionInfoValue", Direction=global::System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.strikeiron.com/GetTaxRateCanada", RequestNamespace="http://www.strikeiron.com", ResponseNamespace="http://www.strikeiron.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("LicenseInfoValue")]
        public SIWsOutputOfTaxRateCanadaData GetTaxRateCanada(string Province) {
            // Same round trip as GetTaxRateUS, with the province string as the single wrapped
            // parameter and the same two headers.
            object[] results = this.Invoke("GetTaxRateCanada", new object[] {
                        Province});
            // The first result element is cast to the Canada output shape.
            return ((SIWsOutputOfTaxRateCanadaData)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaxRateCanadaAsync(string Province) {
            // Starts the call with a null user state.
            this.GetTaxRateCanadaAsync(Province, null);
        }
        
        /// <remarks/>
        public void GetTaxRateCanadaAsync(string Province, object userState) {
            // Built once on first use, as for the US operation.
            if ((this.GetTaxRateCanadaOperationCompleted == null)) {
                this.GetTaxRateCanadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxRateCanadaOperationCompleted);
            }
            // The operation name string must match the SOAP method name that Invoke and
            // InvokeAsync look up on this class.
            this.InvokeAsync("GetTaxRateCanada", new object[] {
                        Province}, this.GetTaxRateCanadaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTaxRateCanadaCompleted only when a handler is attached.
        /// </summary>
        private void OnGetTaxRateCanadaOperationCompleted(object arg) {
            if ((this.GetTaxRateCanadaCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument rethrows the call's error when its Result is read.
                this.GetTaxRateCanadaCompletedEvent(this, new GetTaxRateCanadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("LicenseInfoValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.strikeiron.com/GetStatusCodesForMethod", RequestNamespace="http://www.strikeiron.com", ResponseNamespace="http://www.strikeiron.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("SubscriptionInfoValue", Direction=global::System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        public SIWsOutputOfMethodStatusRecord GetStatusCodesForMethod(string MethodName) {
            // Sends one method name and returns the statuses that method can report, wrapped with
            // the service's own status for this request.
            object[] results = this.Invoke("GetStatusCodesForMethod", new object[] {
                        MethodName});
            return ((SIWsOutputOfMethodStatusRecord)(results[0]));
        }
        
        /// <remarks/>
        public void GetStatusCodesForMethodAsync(string MethodName) {
            // Starts the call with a null user state.
            this.GetStatusCodesForMethodAsync(MethodName, null);
        }
        
        /// <remarks/>
        public void GetStatusCodesForMethodAsync(string MethodName, object userState) {
            // Built once on first use and then reused.
            if ((this.GetStatusCodesForMethodOperationCompleted == null)) {
                this.GetStatusCodesForMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusCodesForMethodOperationCompleted);
            }
            // Completion arrives through OnGetStatusCodesForMethodOperationCompleted.
            this.InvokeAsync("GetStatusCodesForMethod", new object[] {
                        MethodName}, this.GetStatusCodesForMethodOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the outcome and any error are dropped.
        /// </summary>
        private void OnGetStatusCodesForMethodOperationCompleted(object arg) {
            if ((this.GetStatusCodesForMethodCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in the typed argument whose Result casts element zero.
                this.GetStatusCodesForMethodCompletedEvent(this, new GetStatusCodesForMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("LicenseInfoValue")]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("SubscriptionInfoValue", Direction=global::System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.strikeiron.com/GetStatusCodes", RequestNamespace="http://www.strikeiron.com", ResponseNamespace="http://www.strikeiron.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SIWsOutputOfSIWsResultArrayOfMethodStatusRecord GetStatusCodes() {
            // The operation takes no arguments, so an empty array is passed rather than null.
            object[] results = this.Invoke("GetStatusCodes", new object[0]);
            // The reply nests two levels: a list of method records, each carrying its own list of
            // statuses.
            return ((SIWsOutputOfSIWsResultArrayOfMethodStatusRecord)(results[0]));
        }
        
        /// <remarks/>
        public void GetStatusCodesAsync() {
            // Starts the call with a null user state.
            this.GetStatusCodesAsync(null);
        }
        
        /// <remarks/>
        public void GetStatusCodesAsync(object userState) {
            // Built once on first use and then reused.
            if ((this.GetStatusCodesOperationCompleted == null)) {
                this.GetStatusCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusCodesOperationCompleted);
            }
            // Sends an empty argument array, as the blocking form does.
            this.InvokeAsync("GetStatusCodes", new object[0], this.GetStatusCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the outcome and any error are dropped.
        /// </summary>
        private void OnGetStatusCodesOperationCompleted(object arg) {
            if ((this.GetStatusCodesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument rethrows any error when Result is read.
                this.GetStatusCodesCompletedEvent(this, new GetStatusCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("LicenseInfoValue")]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("SubscriptionInfoValue", Direction=global::System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.strikeiron.com/GetServiceInfo", RequestNamespace="http://www.strikeiron.com", ResponseNamespace="http://www.strikeiron.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SIWsOutputOfSIWsResultArrayOfServiceInfoRecord GetServiceInfo() {
            // Takes no arguments and returns key and value pairs describing the service, wrapped
            // with a status.
            object[] results = this.Invoke("GetServiceInfo", new object[0]);
            return ((SIWsOutputOfSIWsResultArrayOfServiceInfoRecord)(results[0]));
        }
        
        /// <remarks/>
        public void GetServiceInfoAsync() {
            // Starts the call with a null user state.
            this.GetServiceInfoAsync(null);
        }
        
        /// <remarks/>
        public void GetServiceInfoAsync(object userState) {
            // Built once on first use and then reused.
            if ((this.GetServiceInfoOperationCompleted == null)) {
                this.GetServiceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceInfoOperationCompleted);
            }
            // Completion arrives through OnGetServiceInfoOperationCompleted.
            this.InvokeAsync("GetServiceInfo", new object[0], this.GetServiceInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the outcome and any error are dropped.
        /// </summary>
        private void OnGetServiceInfoOperationCompleted(object arg) {
            if ((this.GetServiceInfoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument rethrows any error when Result is read.
                this.GetServiceInfoCompletedEvent(this, new GetServiceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("SubscriptionInfoValue", Direction=global::System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.strikeiron.com/StrikeIron/TaxDataBasic5/TaxDataBasic/GetRemainingHits", RequestNamespace="http://ws.strikeiron.com", ResponseNamespace="http://ws.strikeiron.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("LicenseInfoValue")]
        public void GetRemainingHits() {
            // The result of Invoke is ignored; the useful answer is the Out header the framework
            // writes into SubscriptionInfoValue. Its request and response namespaces differ from
            // those of the other five operations and match the two header classes instead.
            this.Invoke("GetRemainingHits", new object[0]);
        }
        
        /// <remarks/>
        public void GetRemainingHitsAsync() {
            // Starts the call with a null user state.
            this.GetRemainingHitsAsync(null);
        }
        
        /// <remarks/>
        public void GetRemainingHitsAsync(object userState) {
            // Built once on first use and then reused.
            if ((this.GetRemainingHitsOperationCompleted == null)) {
                this.GetRemainingHitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRemainingHitsOperationCompleted);
            }
            // As with the blocking form, the count arrives only through SubscriptionInfoValue.
            this.InvokeAsync("GetRemainingHits", new object[0], this.GetRemainingHitsOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the outcome and any error are dropped.
        /// </summary>
        private void OnGetRemainingHitsOperationCompleted(object arg) {
            if ((this.GetRemainingHitsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs because there is no result to carry, so
                // invokeArgs.Results is not passed on.
                this.GetRemainingHitsCompletedEvent(this, new global::System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            // Cancels the pending async call started with the same userState; its completed event
            // then reports Cancelled as true.
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localhost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.strikeiron.com")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://ws.strikeiron.com", IsNullable=false)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LicenseInfo : global::System.Web.Services.Protocols.SoapHeader {
        
        /// <summary>
        /// The two user shapes are both optional members of the header; a null member is left out
        /// of the serialized header.
        /// </summary>
        private UnregisteredUser unregisteredUserField;
        
        private RegisteredUser registeredUserField;
        
        /// <remarks/>
        public UnregisteredUser UnregisteredUser {
            get {
                return this.unregisteredUserField;
            }
            set {
                this.unregisteredUserField = value;
            }
        }
        
        /// <remarks/>
        public RegisteredUser RegisteredUser {
            get {
                return this.registeredUserField;
            }
            set {
                this.registeredUserField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UnregisteredUser {
        
        /// <summary>
        /// Identifies an unregistered caller by e-mail address alone, serialized inside
        /// LicenseInfo.
        /// </summary>
        private string emailAddressField;
        
        /// <remarks/>
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServiceInfoRecord {
        
        /// <summary>
        /// One key and value pair of service information; GetServiceInfo returns an array of these.
        /// </summary>
        private string infoKeyField;
        
        private string infoValueField;
        
        /// <remarks/>
        public string InfoKey {
            get {
                return this.infoKeyField;
            }
            set {
                this.infoKeyField = value;
            }
        }
        
        /// <remarks/>
        public string InfoValue {
            get {
                return this.infoValueField;
            }
            set {
                this.infoValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SIWsResultArrayOfServiceInfoRecord {
        
        /// <summary>
        /// Null when the reply holds no results element, so test it before iterating.
        /// </summary>
        private ServiceInfoRecord[] resultsField;
        
        /// <remarks/>
        public ServiceInfoRecord[] Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SIWsOutputOfSIWsResultArrayOfServiceInfoRecord {
        
        /// <summary>
        /// Pairs the status of this request with its payload; read the status before relying on
        /// ServiceResult.
        /// </summary>
        private SIWsStatus serviceStatusField;
        
        private SIWsResultArrayOfServiceInfoRecord serviceResultField;
        
        /// <remarks/>
        public SIWsStatus ServiceStatus {
            get {
                return this.serviceStatusField;
            }
            set {
                this.serviceStatusField = value;
            }
        }
        
        /// <remarks/>
        public SIWsResultArrayOfServiceInfoRecord ServiceResult {
            get {
                return this.serviceResultField;
            }
            set {
                this.serviceResultField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SIWsStatus {
        
        /// <summary>
        /// StatusNbr and StatusDescription describe how the service handled the request;
        /// GetStatusCodes and GetStatusCodesForMethod list the pairs a method can return.
        /// </summary>
        private int statusNbrField;
        
        private string statusDescriptionField;
        
        /// <remarks/>
        public int StatusNbr {
            get {
                return this.statusNbrField;
            }
            set {
                this.statusNbrField = value;
            }
        }
        
        /// <remarks/>
        public string StatusDescription {
            get {
                return this.statusDescriptionField;
            }
            set {
                this.statusDescriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(MethodStatusRecord))]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SIWsResultArrayOfSIWsStatus {
        
        /// <summary>
        /// XmlInclude registers MethodStatusRecord, which derives from this class and adds
        /// MethodName, so the serializer knows it as a kind of this class.
        /// </summary>
        private SIWsStatus[] resultsField;
        
        /// <remarks/>
        public SIWsStatus[] Results {
            // Through a MethodStatusRecord this is the list of statuses for that record's method;
            // an absent element leaves it null.
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SIWsResultArrayOfMethodStatusRecord {
        
        /// <summary>
        /// One record per method, each carrying its own Results list, so walking all statuses takes
        /// two nested loops.
        /// </summary>
        private MethodStatusRecord[] resultsField;
        
        /// <remarks/>
        public MethodStatusRecord[] Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.strikeiron.com")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://ws.strikeiron.com", IsNullable=false)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SubscriptionInfo : global::System.Web.Services.Protocols.SoapHeader {
        
        /// <summary>
        /// The out header of every response, in the ws namespace like LicenseInfo. GetRemainingHits
        /// exists to refresh it.
        /// </summary>
        private int remainingHitsField;
        
        /// <remarks/>
        public int RemainingHits {
            // The count belongs to the most recent reply that carried the header; it is not kept
            // up to date between calls.
            get {
                return this.remainingHitsField;
            }
            set {
                this.remainingHitsField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RegisteredUser {
        
        /// <summary>
        /// Identifies a registered caller by user ID and password, serialized in the ws namespace
        /// inside LicenseInfo.
        /// </summary>
        private string userIDField;
        
        /// <summary>
        /// Serialized as given, next to UserID, inside the license header.
        /// </summary>
        private string passwordField;
        
        /// <remarks/>
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TaxRateUSAData {
        
        /// <summary>
        /// TotalSalesTax is the combined rate in percent.
        /// </summary>
        private string stateField;
        
        /// <summary>
        /// Strings are taken from the reply as they stand, with no trimming or case change.
        /// </summary>
        private string cityField;
        
        /// <summary>
        /// Held as decimal so the value keeps its XML text exactly, for instance 8.25 stays 8.25
        /// rather than becoming a nearby binary fraction.
        /// </summary>
        private decimal totalSalesTaxField;
        
        /// <remarks/>
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalSalesTax {
            get {
                return this.totalSalesTaxField;
            }
            set {
                this.totalSalesTaxField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TaxRateCanadaData {
        
        /// <summary>
        /// GST, PST and HST are rates in percent.
        /// </summary>
        private string provinceField;
        
        /// <summary>
        /// Each of the three rates is kept on its own as a decimal; nothing in this class adds them
        /// into a combined rate.
        /// </summary>
        private decimal gSTField;
        
        private decimal pSTField;
        
        private decimal hSTField;
        
        /// <remarks/>
        public string Province {
            get {
                return this.provinceField;
            }
            set {
                this.provinceField = value;
            }
        }
        
        /// <remarks/>
        public decimal GST {
            get {
                return this.gSTField;
            }
            set {
                this.gSTField = value;
            }
        }
        
        /// <remarks/>
        public decimal PST {
            get {
                return this.pSTField;
            }
            set {
                this.pSTField = value;
            }
        }
        
        /// <remarks/>
        public decimal HST {
            get {
                return this.hSTField;
            }
            set {
                this.hSTField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MethodStatusRecord : SIWsResultArrayOfSIWsStatus {
        
        /// <summary>
        /// One method, by name, with the statuses it can return in the inherited Results.
        /// </summary>
        private string methodNameField;
        
        /// <remarks/>
        public string MethodName {
            // Adds only the method name; the statuses come from the inherited Results, which is
            // why the proxy includes the base type for serialization.
            get {
                return this.methodNameField;
            }
            set {
                this.methodNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SIWsOutputOfTaxRateUSAData {
        
        /// <summary>
        /// Returned by GetTaxRateUS. ServiceResult is null when the status tells that nothing was
        /// found.
        /// </summary>
        private SIWsStatus serviceStatusField;
        
        /// <summary>
        /// Null when the reply has no result element, so check ServiceStatus before using it.
        /// </summary>
        private TaxRateUSAData serviceResultField;
        
        /// <remarks/>
        public SIWsStatus ServiceStatus {
            get {
                return this.serviceStatusField;
            }
            set {
                this.serviceStatusField = value;
            }
        }
        
        /// <remarks/>
        public TaxRateUSAData ServiceResult {
            get {
                return this.serviceResultField;
            }
            set {
                this.serviceResultField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SIWsOutputOfTaxRateCanadaData {
        
        /// <summary>
        /// Returned by GetTaxRateCanada. ServiceResult is null when the status tells that nothing
        /// was found.
        /// </summary>
        private SIWsStatus serviceStatusField;
        
        /// <summary>
        /// Null when the reply has no result element, so check ServiceStatus before using it.
        /// </summary>
        private TaxRateCanadaData serviceResultField;
        
        /// <remarks/>
        public SIWsStatus ServiceStatus {
            get {
                return this.serviceStatusField;
            }
            set {
                this.serviceStatusField = value;
            }
        }
        
        /// <remarks/>
        public TaxRateCanadaData ServiceResult {
            get {
                return this.serviceResultField;
            }
            set {
                this.serviceResultField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SIWsOutputOfMethodStatusRecord {
        
        /// <summary>
        /// Returned by GetStatusCodesForMethod. ServiceResult is null when the method is unknown.
        /// </summary>
        private SIWsStatus serviceStatusField;
        
        /// <summary>
        /// Null when the reply has no result element; its inherited Results holds the statuses.
        /// </summary>
        private MethodStatusRecord serviceResultField;
        
        /// <remarks/>
        public SIWsStatus ServiceStatus {
            get {
                return this.serviceStatusField;
            }
            set {
                this.serviceStatusField = value;
            }
        }
        
        /// <remarks/>
        public MethodStatusRecord ServiceResult {
            get {
                return this.serviceResultField;
            }
            set {
                this.serviceResultField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.strikeiron.com")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SIWsOutputOfSIWsResultArrayOfMethodStatusRecord {
        
        /// <summary>
        /// Returned by GetStatusCodes, with one record for each method of the service.
        /// </summary>
        private SIWsStatus serviceStatusField;
        
        /// <summary>
        /// Holds the outer list of method records for the whole service.
        /// </summary>
        private SIWsResultArrayOfMethodStatusRecord serviceResultField;
        
        /// <remarks/>
        public SIWsStatus ServiceStatus {
            get {
                return this.serviceStatusField;
            }
            set {
                this.serviceStatusField = value;
            }
        }
        
        /// <remarks/>
        public SIWsResultArrayOfMethodStatusRecord ServiceResult {
            get {
                return this.serviceResultField;
            }
            set {
                this.serviceResultField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void GetTaxRateUSCompletedEventHandler(object sender, GetTaxRateUSCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTaxRateUSCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The raw result array from the completed call; element zero is the operation's return
        /// value and it is left unread until Result is asked for.
        /// </summary>
        private object[] resultsField;
        
        /// <summary>
        /// Internal, so only the proxy in this assembly builds these arguments, and always from an
        /// InvokeCompletedEventArgs.
        /// </summary>
        internal GetTaxRateUSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.resultsField = results;
        }
        
        /// <remarks/>
        public SIWsOutputOfTaxRateUSAData Result {
            get {
                // Throws the call's error inside a TargetInvocationException, or an
                // InvalidOperationException when the call was cancelled.
                this.RaiseExceptionIfNecessary();
                // Reached only when the call neither failed nor was cancelled, so the array is
                // present.
                return ((SIWsOutputOfTaxRateUSAData)(this.resultsField[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void GetTaxRateCanadaCompletedEventHandler(object sender, GetTaxRateCanadaCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTaxRateCanadaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The raw result array; element zero is the return value.
        /// </summary>
        private object[] resultsField;
        
        /// <summary>
        /// Built only by OnGetTaxRateCanadaOperationCompleted.
        /// </summary>
        internal GetTaxRateCanadaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.resultsField = results;
        }
        
        /// <remarks/>
        public SIWsOutputOfTaxRateCanadaData Result {
            get {
                // Throws the call's error inside a TargetInvocationException, or an
                // InvalidOperationException when the call was cancelled.
                this.RaiseExceptionIfNecessary();
                // Reached only when the call neither failed nor was cancelled.
                return ((SIWsOutputOfTaxRateCanadaData)(this.resultsField[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void GetStatusCodesForMethodCompletedEventHandler(object sender, GetStatusCodesForMethodCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetStatusCodesForMethodCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The raw result array; element zero is the return value.
        /// </summary>
        private object[] resultsField;
        
        /// <summary>
        /// Built only by OnGetStatusCodesForMethodOperationCompleted.
        /// </summary>
        internal GetStatusCodesForMethodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.resultsField = results;
        }
        
        /// <remarks/>
        public SIWsOutputOfMethodStatusRecord Result {
            get {
                // Throws the call's error inside a TargetInvocationException, or an
                // InvalidOperationException when the call was cancelled.
                this.RaiseExceptionIfNecessary();
                // Reached only when the call neither failed nor was cancelled.
                return ((SIWsOutputOfMethodStatusRecord)(this.resultsField[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void GetStatusCodesCompletedEventHandler(object sender, GetStatusCodesCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetStatusCodesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The raw result array; element zero is the return value.
        /// </summary>
        private object[] resultsField;
        
        /// <summary>
        /// Built only by OnGetStatusCodesOperationCompleted.
        /// </summary>
        internal GetStatusCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.resultsField = results;
        }
        
        /// <remarks/>
        public SIWsOutputOfSIWsResultArrayOfMethodStatusRecord Result {
            get {
                // Throws the call's error inside a TargetInvocationException, or an
                // InvalidOperationException when the call was cancelled.
                this.RaiseExceptionIfNecessary();
                // Reached only when the call neither failed nor was cancelled.
                return ((SIWsOutputOfSIWsResultArrayOfMethodStatusRecord)(this.resultsField[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void GetServiceInfoCompletedEventHandler(object sender, GetServiceInfoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetServiceInfoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The raw result array; element zero is the return value.
        /// </summary>
        private object[] resultsField;
        
        /// <summary>
        /// Built only by OnGetServiceInfoOperationCompleted.
        /// </summary>
        internal GetServiceInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.resultsField = results;
        }
        
        /// <remarks/>
        public SIWsOutputOfSIWsResultArrayOfServiceInfoRecord Result {
            get {
                // Throws the call's error inside a TargetInvocationException, or an
                // InvalidOperationException when the call was cancelled.
                this.RaiseExceptionIfNecessary();
                // Reached only when the call neither failed nor was cancelled.
                return ((SIWsOutputOfSIWsResultArrayOfServiceInfoRecord)(this.resultsField[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void GetRemainingHitsCompletedEventHandler(object sender, global::System.ComponentModel.AsyncCompletedEventArgs e);
}
