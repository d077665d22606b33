using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TC_AppDESK_httpsok
{
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class changePASSWORD_ARequest
    {
        [MessageBodyMember(Name="changePASSWORD_A", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.changePASSWORD_ARequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class changePASSWORD_ARequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string newpassword;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class changePASSWORD_AResponse
    {
        [MessageBodyMember(Name="changePASSWORD_AResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.changePASSWORD_AResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class changePASSWORD_AResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string changePASSWORD_AResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class changePASSWORDRequest
    {
        [MessageBodyMember(Name="changePASSWORD", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.changePASSWORDRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class changePASSWORDRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string newpassword;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class changePASSWORDResponse
    {
        [MessageBodyMember(Name="changePASSWORDResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.changePASSWORDResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class changePASSWORDResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string changePASSWORDResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class changeNPRequest
    {
        [MessageBodyMember(Name="changeNP", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.changeNPRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class changeNPRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string nnp;

        [DataMember(EmitDefaultValue=false, Order=4)]
        public string nnpO;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class changeNPResponse
    {
        [MessageBodyMember(Name="changeNPResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.changeNPResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class changeNPResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string changeNPResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class cPQRequest
    {
        [MessageBodyMember(Name="cPQ", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.cPQRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class cPQRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(Order=3)]
        public int pn;

        [DataMember(Order=4)]
        public int pnN;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class cPQResponse
    {
        [MessageBodyMember(Name="cPQResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.cPQResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class cPQResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string cPQResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class CheckLicenceRequest
    {
        [MessageBodyMember(Name="CheckLicence", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.CheckLicenceRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class CheckLicenceRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string licence;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string key;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class CheckLicenceResponse
    {
        [MessageBodyMember(Name="CheckLicenceResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.CheckLicenceResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class CheckLicenceResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string CheckLicenceResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class viewCRequest
    {
        [MessageBodyMember(Name="viewC", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.viewCRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class viewCRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string licence;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string key;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class viewCResponse
    {
        [MessageBodyMember(Name="viewCResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.viewCResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class viewCResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string viewCResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class regLicenceRequest
    {
        [MessageBodyMember(Name="regLicence", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.regLicenceRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class regLicenceRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string shDES;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string mDES;

        [DataMember(EmitDefaultValue=false, Order=4)]
        public string key;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class regLicenceResponse
    {
        [MessageBodyMember(Name="regLicenceResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.regLicenceResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class regLicenceResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string regLicenceResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class viewINFORequest
    {
        [MessageBodyMember(Name="viewINFO", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.viewINFORequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class viewINFORequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class viewINFOResponse
    {
        [MessageBodyMember(Name="viewINFOResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.viewINFOResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class viewINFOResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string viewINFOResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class regPAYRequest
    {
        [MessageBodyMember(Name="regPAY", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.regPAYRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class regPAYRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string licence;

        [DataMember(Order=4)]
        public int bank;

        [DataMember(EmitDefaultValue=false, Order=5)]
        public string reference;

        [DataMember(Order=6)]
        public int monto;

        [DataMember(EmitDefaultValue=false, Order=7)]
        public string date;

        [DataMember(EmitDefaultValue=false, Order=8)]
        public string filename;

        [DataMember(Order=9)]
        public int fkR;

        [DataMember(Order=10)]
        public int fkCF;

        [DataMember(Order=11)]
        public int fkFORMPAGO;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class regPAYResponse
    {
        [MessageBodyMember(Name="regPAYResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.regPAYResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class regPAYResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string regPAYResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class revBARequest
    {
        [MessageBodyMember(Name="revBA", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.revBARequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class revBARequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class revBAResponse
    {
        [MessageBodyMember(Name="revBAResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.revBAResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class revBAResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string revBAResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class regPAY2Request
    {
        [MessageBodyMember(Name="regPAY2", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.regPAY2RequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class regPAY2RequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string licence;

        [DataMember(Order=4)]
        public int bank;

        [DataMember(EmitDefaultValue=false, Order=5)]
        public string reference;

        [DataMember(Order=6)]
        public int monto;

        [DataMember(EmitDefaultValue=false, Order=7)]
        public string date;

        [DataMember(EmitDefaultValue=false, Order=8)]
        public string filename;

        [DataMember(Order=9)]
        public bool rfacOK;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class regPAY2Response
    {
        [MessageBodyMember(Name="regPAY2Response", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.regPAY2ResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class regPAY2ResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string regPAY2Result;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class regPAY3Request
    {
        [MessageBodyMember(Name="regPAY3", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.regPAY3RequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class regPAY3RequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string licence;

        [DataMember(Order=4)]
        public int bank;

        [DataMember(EmitDefaultValue=false, Order=5)]
        public string reference;

        [DataMember(Order=6)]
        public int monto;

        [DataMember(EmitDefaultValue=false, Order=7)]
        public string date;

        [DataMember(EmitDefaultValue=false, Order=8)]
        public string filename;

        [DataMember(Order=9)]
        public bool rfacOK;

        [DataMember(Order=10)]
        public int fkR;

        [DataMember(Order=11)]
        public int fkCF;

        [DataMember(Order=12)]
        public int fkFORMPAGO;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class regPAY3Response
    {
        [MessageBodyMember(Name="regPAY3Response", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.regPAY3ResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class regPAY3ResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string regPAY3Result;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class GetBalanceOKRequest
    {
        [MessageBodyMember(Name="GetBalanceOK", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.GetBalanceOKRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class GetBalanceOKRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class GetBalanceOKResponse
    {
        [MessageBodyMember(Name="GetBalanceOKResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.GetBalanceOKResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class GetBalanceOKResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string GetBalanceOKResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class getBALANCESRequest
    {
        [MessageBodyMember(Name="getBALANCES", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.getBALANCESRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class getBALANCESRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string licence;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string key;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class getBALANCESResponse
    {
        [MessageBodyMember(Name="getBALANCESResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.getBALANCESResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class getBALANCESResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string getBALANCESResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class getSELLRequest
    {
        [MessageBodyMember(Name="getSELL", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.getSELLRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class getSELLRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string licence;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string key;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class getSELLResponse
    {
        [MessageBodyMember(Name="getSELLResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.getSELLResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class getSELLResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string getSELLResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class getBALANCESBSRequest
    {
        [MessageBodyMember(Name="getBALANCESBS", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.getBALANCESBSRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class getBALANCESBSRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string licence;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string key;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class getBALANCESBSResponse
    {
        [MessageBodyMember(Name="getBALANCESBSResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.getBALANCESBSResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class getBALANCESBSResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string getBALANCESBSResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shTXNRequest
    {
        [MessageBodyMember(Name="shTXN", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shTXNRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shTXNRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string licence;

        [DataMember(Order=4)]
        public System.DateTime dateINI;

        [DataMember(Order=5)]
        public System.DateTime dateFIN;

        [DataMember(EmitDefaultValue=false, Order=6)]
        public string cond;

        [DataMember(Order=7)]
        public short cond1;

        [DataMember(EmitDefaultValue=false, Order=8)]
        public string cond2;

        [DataMember(Order=9)]
        public short st0;

        [DataMember(Order=10)]
        public short st1;

        [DataMember(Order=11)]
        public short st2;

        [DataMember(Order=12)]
        public int operCBTELCEL;

        [DataMember(Order=13)]
        public int operCBMOVI;

        [DataMember(Order=14)]
        public int operCBVIRGIN;

        [DataMember(Order=15)]
        public int operCBATT;

        [DataMember(Order=16)]
        public int operCBMAZTIEMPO;

        [DataMember(Order=17)]
        public int operCBCIERTO;

        [DataMember(Order=18)]
        public int operCBUNEFON;

        [DataMember(Order=19)]
        public int operCBTUENTI;

        [DataMember(Order=20)]
        public int operCBALO;

        [DataMember(Order=21)]
        public int operCBFLASH;

        [DataMember(Order=22)]
        public int operCBSIMPATI;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shTXNResponse
    {
        [MessageBodyMember(Name="shTXNResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shTXNResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shTXNResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string shTXNResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shTXN_DRequest
    {
        [MessageBodyMember(Name="shTXN_D", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shTXN_DRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shTXN_DRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string licence;

        [DataMember(EmitDefaultValue=false, Order=4)]
        public string dateINI2;

        [DataMember(EmitDefaultValue=false, Order=5)]
        public string dateFIN2;

        [DataMember(EmitDefaultValue=false, Order=6)]
        public string cond;

        [DataMember(Order=7)]
        public short cond1;

        [DataMember(EmitDefaultValue=false, Order=8)]
        public string cond2;

        [DataMember(Order=9)]
        public short st0;

        [DataMember(Order=10)]
        public short st1;

        [DataMember(Order=11)]
        public short st2;

        [DataMember(EmitDefaultValue=false, Order=12)]
        public string Operadores;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shTXN_DResponse
    {
        [MessageBodyMember(Name="shTXN_DResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shTXN_DResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shTXN_DResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string shTXN_DResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shTXNV2Request
    {
        [MessageBodyMember(Name="shTXNV2", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shTXNV2RequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shTXNV2RequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string licence;

        [DataMember(Order=4)]
        public System.DateTime dateINI;

        [DataMember(Order=5)]
        public System.DateTime dateFIN;

        [DataMember(EmitDefaultValue=false, Order=6)]
        public string cond;

        [DataMember(Order=7)]
        public short cond1;

        [DataMember(EmitDefaultValue=false, Order=8)]
        public string cond2;

        [DataMember(Order=9)]
        public short st0;

        [DataMember(Order=10)]
        public short st1;

        [DataMember(Order=11)]
        public short st2;

        [DataMember(Order=12)]
        public int operCBTELCEL;

        [DataMember(Order=13)]
        public int operCBMOVI;

        [DataMember(Order=14)]
        public int operCBVIRGIN;

        [DataMember(Order=15)]
        public int operCBATT;

        [DataMember(Order=16)]
        public int operCBMAZTIEMPO;

        [DataMember(Order=17)]
        public int operCBCIERTO;

        [DataMember(Order=18)]
        public int operCBUNEFON;

        [DataMember(Order=19)]
        public int operCBTUENTI;

        [DataMember(Order=20)]
        public int operCBALO;

        [DataMember(Order=21)]
        public int operCBFLASH;

        [DataMember(Order=22)]
        public int operCBSIMPATI;

        [DataMember(Order=23)]
        public int operCOMPARTFON;

        [DataMember(Order=24)]
        public int operGUGACOM;

        [DataMember(Order=25)]
        public int operOUI;

        [DataMember(Order=26)]
        public int operFREDOOMPOP;

        [DataMember(Order=27)]
        public int operWIMOTELECOM;

        [DataMember(Order=28)]
        public int operWEEX;

        [DataMember(Order=29)]
        public int operSORIANAMOVIL;

        [DataMember(Order=30)]
        public int operPILLOFON;

        [DataMember(Order=31)]
        public int operDIRI;

        [DataMember(Order=32)]
        public int operBAIT;

        [DataMember(Order=33)]
        public int operMI_MOVIL;

        [DataMember(Order=34)]
        public int operBIGCEL;

        [DataMember(Order=35)]
        public int operTELECOM;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shTXNV2Response
    {
        [MessageBodyMember(Name="shTXNV2Response", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shTXNV2ResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shTXNV2ResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string shTXNV2Result;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shBNNTXTRequest
    {
        [MessageBodyMember(Name="shBNNTXT", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shBNNTXTRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shBNNTXTRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(Order=3)]
        public System.DateTime f1;

        [DataMember(Order=4)]
        public System.DateTime f2;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shBNNTXTResponse
    {
        [MessageBodyMember(Name="shBNNTXTResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shBNNTXTResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shBNNTXTResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string shBNNTXTResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shTXNPDFRequest
    {
        [MessageBodyMember(Name="shTXNPDF", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shTXNPDFRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shTXNPDFRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string licence;

        [DataMember(EmitDefaultValue=false, Order=4)]
        public string cond;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shTXNPDFResponse
    {
        [MessageBodyMember(Name="shTXNPDFResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shTXNPDFResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shTXNPDFResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string shTXNPDFResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class addPAYRequest
    {
        [MessageBodyMember(Name="addPAY", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.addPAYRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class addPAYRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string licence;

        [DataMember(Order=4)]
        public int amount;

        [DataMember(EmitDefaultValue=false, Order=5)]
        public string reference;

        [DataMember(EmitDefaultValue=false, Order=6)]
        public string userPAY;

        [DataMember(Order=7)]
        public int FK_carriers;

        [DataMember(Order=8)]
        public int bank;

        [DataMember(EmitDefaultValue=false, Order=9)]
        public string comments;

        [DataMember(Order=10)]
        public bool rfac;

        [DataMember(Order=11)]
        public int fkRF;

        [DataMember(Order=12)]
        public int fkCF;

        [DataMember(Order=13)]
        public int fkFP;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class addPAYResponse
    {
        [MessageBodyMember(Name="addPAYResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.addPAYResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class addPAYResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string addPAYResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shPAYNRequest
    {
        [MessageBodyMember(Name="shPAYN", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shPAYNRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shPAYNRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string licence;

        [DataMember(Order=4)]
        public System.DateTime date;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shPAYNResponse
    {
        [MessageBodyMember(Name="shPAYNResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shPAYNResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shPAYNResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string shPAYNResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shPAYNBSRequest
    {
        [MessageBodyMember(Name="shPAYNBS", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shPAYNBSRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shPAYNBSRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string licence;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shPAYNBSResponse
    {
        [MessageBodyMember(Name="shPAYNBSResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shPAYNBSResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shPAYNBSResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string shPAYNBSResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class getCFRequest
    {
        [MessageBodyMember(Name="getCF", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.getCFRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class getCFRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string licence;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class getCFResponse
    {
        [MessageBodyMember(Name="getCFResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.getCFResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class getCFResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string getCFResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class setFRCRequest
    {
        [MessageBodyMember(Name="setFRC", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.setFRCRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class setFRCRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string licence;

        [DataMember(EmitDefaultValue=false, Order=4)]
        public string data;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class setFRCResponse
    {
        [MessageBodyMember(Name="setFRCResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.setFRCResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class setFRCResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string setFRCResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class getFRCRequest
    {
        [MessageBodyMember(Name="getFRC", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.getFRCRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class getFRCRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string licence;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class getFRCResponse
    {
        [MessageBodyMember(Name="getFRCResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.getFRCResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class getFRCResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string getFRCResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class getFPRequest
    {
        [MessageBodyMember(Name="getFP", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.getFPRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class getFPRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string licence;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class getFPResponse
    {
        [MessageBodyMember(Name="getFPResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.getFPResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class getFPResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string getFPResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shBANKSRequest
    {
        [MessageBodyMember(Name="shBANKS", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shBANKSRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shBANKSRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shBANKSResponse
    {
        [MessageBodyMember(Name="shBANKSResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shBANKSResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shBANKSResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string shBANKSResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shINFO_FCRequest
    {
        [MessageBodyMember(Name="shINFO_FC", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shINFO_FCRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shINFO_FCRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shINFO_FCResponse
    {
        [MessageBodyMember(Name="shINFO_FCResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shINFO_FCResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shINFO_FCResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string shINFO_FCResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shBANKSACCOUNTRequest
    {
        [MessageBodyMember(Name="shBANKSACCOUNT", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shBANKSACCOUNTRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shBANKSACCOUNTRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(Order=3)]
        public int idBank;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shBANKSACCOUNTResponse
    {
        [MessageBodyMember(Name="shBANKSACCOUNTResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shBANKSACCOUNTResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shBANKSACCOUNTResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string shBANKSACCOUNTResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shFileRequest
    {
        [MessageBodyMember(Name="shFile", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shFileRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shFileRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string file;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shFileResponse
    {
        [MessageBodyMember(Name="shFileResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shFileResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shFileResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string shFileResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class getEMUSRequest
    {
        [MessageBodyMember(Name="getEMUS", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.getEMUSRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class getEMUSRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string dn;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class getEMUSResponse
    {
        [MessageBodyMember(Name="getEMUSResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.getEMUSResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class getEMUSResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string getEMUSResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class rgEMFRECRequest
    {
        [MessageBodyMember(Name="rgEMFREC", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.rgEMFRECRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class rgEMFRECRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string cellular;

        [DataMember(EmitDefaultValue=false, Order=4)]
        public string em;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class rgEMFRECResponse
    {
        [MessageBodyMember(Name="rgEMFRECResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.rgEMFRECResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class rgEMFRECResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string rgEMFRECResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class rgCELFRECRequest
    {
        [MessageBodyMember(Name="rgCELFREC", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.rgCELFRECRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class rgCELFRECRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string cellular;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class rgCELFRECResponse
    {
        [MessageBodyMember(Name="rgCELFRECResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.rgCELFRECResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class rgCELFRECResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string rgCELFRECResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shCELFRECRequest
    {
        [MessageBodyMember(Name="shCELFREC", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shCELFRECRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shCELFRECRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class shCELFRECResponse
    {
        [MessageBodyMember(Name="shCELFRECResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.shCELFRECResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class shCELFRECResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string shCELFRECResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class rgFileRequest
    {
        [MessageBodyMember(Name="rgFile", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.rgFileRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class rgFileRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string file;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class rgFileResponse
    {
        [MessageBodyMember(Name="rgFileResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.rgFileResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class rgFileResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string rgFileResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class obtQSecRequest
    {
        [MessageBodyMember(Name="obtQSec", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.obtQSecRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class obtQSecRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string email;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class obtQSecResponse
    {
        [MessageBodyMember(Name="obtQSecResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.obtQSecResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class obtQSecResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string obtQSecResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class valASecRequest
    {
        [MessageBodyMember(Name="valASec", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.valASecRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class valASecRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string email;

        [DataMember(EmitDefaultValue=false, Order=3)]
        public string valor1;

        [DataMember(EmitDefaultValue=false, Order=4)]
        public string valor2;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class valASecResponse
    {
        [MessageBodyMember(Name="valASecResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.valASecResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class valASecResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string valASecResult;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class reviewRequest
    {
        [MessageBodyMember(Name="review", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.reviewRequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class reviewRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string key;

        [DataMember(EmitDefaultValue=false, Order=1)]
        public string user;

        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class reviewResponse
    {
        [MessageBodyMember(Name="reviewResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_AppDESK_httpsok.reviewResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class reviewResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string reviewResult;
    }

}
