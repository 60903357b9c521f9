// The message types of the HIS service's contract HisAdtBSSoap (Reference.cs): each operation takes
// its input text (pInput) in a request body and gives its result text in a response body, as the
// service's description sets them out.
namespace CheckUpManagerFifthly.WH_IXLAVOWebServiec {

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelApplicationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CancelApplication", Namespace="urn:hl7-org:v3", Order=0)]
        public CancelApplicationRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:hl7-org:v3")]
    public partial class CancelApplicationRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string pInput;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelApplicationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CancelApplicationResponse", Namespace="urn:hl7-org:v3", Order=0)]
        public CancelApplicationResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:hl7-org:v3")]
    public partial class CancelApplicationResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CancelApplicationResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ChangeApplicationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ChangeApplication", Namespace="urn:hl7-org:v3", Order=0)]
        public ChangeApplicationRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:hl7-org:v3")]
    public partial class ChangeApplicationRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string pInput;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ChangeApplicationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ChangeApplicationResponse", Namespace="urn:hl7-org:v3", Order=0)]
        public ChangeApplicationResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:hl7-org:v3")]
    public partial class ChangeApplicationResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ChangeApplicationResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ECGChangeApplicationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ECGChangeApplication", Namespace="urn:hl7-org:v3", Order=0)]
        public ECGChangeApplicationRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:hl7-org:v3")]
    public partial class ECGChangeApplicationRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string pInput;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ECGChangeApplicationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ECGChangeApplicationResponse", Namespace="urn:hl7-org:v3", Order=0)]
        public ECGChangeApplicationResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:hl7-org:v3")]
    public partial class ECGChangeApplicationResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ECGChangeApplicationResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class OpenApplicationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="OpenApplication", Namespace="urn:hl7-org:v3", Order=0)]
        public OpenApplicationRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:hl7-org:v3")]
    public partial class OpenApplicationRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string pInput;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class OpenApplicationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="OpenApplicationResponse", Namespace="urn:hl7-org:v3", Order=0)]
        public OpenApplicationResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:hl7-org:v3")]
    public partial class OpenApplicationResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string OpenApplicationResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PISChangeApplicationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PISChangeApplication", Namespace="urn:hl7-org:v3", Order=0)]
        public PISChangeApplicationRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:hl7-org:v3")]
    public partial class PISChangeApplicationRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string pInput;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PISChangeApplicationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PISChangeApplicationResponse", Namespace="urn:hl7-org:v3", Order=0)]
        public PISChangeApplicationResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:hl7-org:v3")]
    public partial class PISChangeApplicationResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PISChangeApplicationResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TestApplicationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TestApplication", Namespace="urn:hl7-org:v3", Order=0)]
        public TestApplicationRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:hl7-org:v3")]
    public partial class TestApplicationRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string pInput;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TestApplicationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TestApplicationResponse", Namespace="urn:hl7-org:v3", Order=0)]
        public TestApplicationResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:hl7-org:v3")]
    public partial class TestApplicationResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string TestApplicationResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TestRefundRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TestRefund", Namespace="urn:hl7-org:v3", Order=0)]
        public TestRefundRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:hl7-org:v3")]
    public partial class TestRefundRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string pInput;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TestRefundResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TestRefundResponse", Namespace="urn:hl7-org:v3", Order=0)]
        public TestRefundResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:hl7-org:v3")]
    public partial class TestRefundResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string TestRefundResult;
    }
}

namespace CheckUpManagerFifthly.WH_IXLAVO_Kh_Service {

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class informedconsentRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="informedconsent", Namespace="http://tempuri.org", Order=0)]
        public informedconsentRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org")]
    public partial class informedconsentRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string pInput;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class informedconsentResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="informedconsentResponse", Namespace="http://tempuri.org", Order=0)]
        public informedconsentResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org")]
    public partial class informedconsentResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string informedconsentResult;
    }
}
