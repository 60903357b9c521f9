namespace CheckUpManagerFifthly.WH_IXLAVOWebServiec {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HisAdtBSSoapClient : System.ServiceModel.ClientBase<CheckUpManagerFifthly.WH_IXLAVOWebServiec.HisAdtBSSoap>, CheckUpManagerFifthly.WH_IXLAVOWebServiec.HisAdtBSSoap {
        public HisAdtBSSoapClient() {
        }

        public HisAdtBSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public HisAdtBSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public HisAdtBSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public HisAdtBSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelApplicationResponse HisAdtBSSoap.CancelApplication(CancelApplicationRequest request) {
            return base.Channel.CancelApplication(request);
        }

        public string CancelApplication(string pInput) {
            CancelApplicationRequest inValue = new CancelApplicationRequest();
            inValue.Body = new CancelApplicationRequestBody();
            inValue.Body.pInput = pInput;
            CancelApplicationResponse retVal = ((HisAdtBSSoap)(this)).CancelApplication(inValue);
            return retVal.Body.CancelApplicationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeApplicationResponse HisAdtBSSoap.ChangeApplication(ChangeApplicationRequest request) {
            return base.Channel.ChangeApplication(request);
        }
        
        public string ChangeApplication(string pInput) {
            ChangeApplicationRequest inValue = new ChangeApplicationRequest();
            inValue.Body = new ChangeApplicationRequestBody();
            inValue.Body.pInput = pInput;
            ChangeApplicationResponse retVal = ((HisAdtBSSoap)(this)).ChangeApplication(inValue);
            return retVal.Body.ChangeApplicationResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ECGChangeApplicationResponse HisAdtBSSoap.ECGChangeApplication(ECGChangeApplicationRequest request) {
            return base.Channel.ECGChangeApplication(request);
        }

        public string ECGChangeApplication(string pInput) {
            ECGChangeApplicationRequest inValue = new ECGChangeApplicationRequest();
            inValue.Body = new ECGChangeApplicationRequestBody();
            inValue.Body.pInput = pInput;
            ECGChangeApplicationResponse retVal = ((HisAdtBSSoap)(this)).ECGChangeApplication(inValue);
            return retVal.Body.ECGChangeApplicationResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OpenApplicationResponse HisAdtBSSoap.OpenApplication(OpenApplicationRequest request) {
            return base.Channel.OpenApplication(request);
        }
        
        public string OpenApplication(string pInput) {
            OpenApplicationRequest inValue = new OpenApplicationRequest();
            inValue.Body = new OpenApplicationRequestBody();
            inValue.Body.pInput = pInput;
            OpenApplicationResponse retVal = ((HisAdtBSSoap)(this)).OpenApplication(inValue);
            return retVal.Body.OpenApplicationResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PISChangeApplicationResponse HisAdtBSSoap.PISChangeApplication(PISChangeApplicationRequest request) {
            return base.Channel.PISChangeApplication(request);
        }

        public string PISChangeApplication(string pInput) {
            PISChangeApplicationRequest inValue = new PISChangeApplicationRequest();
            inValue.Body = new PISChangeApplicationRequestBody();
            inValue.Body.pInput = pInput;
            PISChangeApplicationResponse retVal = ((HisAdtBSSoap)(this)).PISChangeApplication(inValue);
            return retVal.Body.PISChangeApplicationResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TestApplicationResponse HisAdtBSSoap.TestApplication(TestApplicationRequest request) {
            return base.Channel.TestApplication(request);
        }

        public string TestApplication(string pInput) {
            TestApplicationRequest inValue = new TestApplicationRequest();
            inValue.Body = new TestApplicationRequestBody();
            inValue.Body.pInput = pInput;
            TestApplicationResponse retVal = ((HisAdtBSSoap)(this)).TestApplication(inValue);
            return retVal.Body.TestApplicationResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TestRefundResponse HisAdtBSSoap.TestRefund(TestRefundRequest request) {
            return base.Channel.TestRefund(request);
        }

        public string TestRefund(string pInput) {
            TestRefundRequest inValue = new TestRefundRequest();
            inValue.Body = new TestRefundRequestBody();
            inValue.Body.pInput = pInput;
            TestRefundResponse retVal = ((HisAdtBSSoap)(this)).TestRefund(inValue);
            return retVal.Body.TestRefundResult;
        }
    }

}
