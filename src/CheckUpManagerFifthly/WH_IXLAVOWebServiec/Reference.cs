namespace CheckUpManagerFifthly.WH_IXLAVOWebServiec {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:hl7-org:v3", ConfigurationName="WH_IXLAVOWebServiec.HisAdtBSSoap")]
    public interface HisAdtBSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:hl7-org:v3/JHIP.HIS.BS.HisApplicationBs.CancelApplication", ReplyAction="*")]
        CancelApplicationResponse CancelApplication(CancelApplicationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:hl7-org:v3/JHIP.HIS.BS.HisApplicationBs.ChangeApplication", ReplyAction="*")]
        ChangeApplicationResponse ChangeApplication(ChangeApplicationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:hl7-org:v3/JHIP.HIS.BS.HisApplicationBs.ECGChangeApplication", ReplyAction="*")]
        ECGChangeApplicationResponse ECGChangeApplication(ECGChangeApplicationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:hl7-org:v3/JHIP.HIS.BS.HisApplicationBs.OpenApplication", ReplyAction="*")]
        OpenApplicationResponse OpenApplication(OpenApplicationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:hl7-org:v3/JHIP.HIS.BS.HisApplicationBs.PISChangeApplication", ReplyAction="*")]
        PISChangeApplicationResponse PISChangeApplication(PISChangeApplicationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:hl7-org:v3/JHIP.HIS.BS.HisApplicationBs.TestApplication", ReplyAction="*")]
        TestApplicationResponse TestApplication(TestApplicationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:hl7-org:v3/JHIP.HIS.BS.HisApplicationBs.TestRefund", ReplyAction="*")]
        TestRefundResponse TestRefund(TestRefundRequest request);
    }
}

namespace CheckUpManagerFifthly.WH_IXLAVO_Kh_Service {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org", ConfigurationName="WH_IXLAVO_Kh_Service.GetTJPatientBSSoap")]
    public interface GetTJPatientBSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/JHIP.TJ.BS.GetTJPatientBS.informedconsent", ReplyAction="*")]
        informedconsentResponse informedconsent(informedconsentRequest request);
    }
}
