using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TC_Transact_httpsok
{
    /// <summary>
    /// Request body for GetInfo.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class GetInfoRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string username;
        
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string password;
        
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string licence;
        
        [DataMember(EmitDefaultValue=false, Order=3)]
        public string skuCode;
        
        [DataMember(EmitDefaultValue=false, Order=4)]
        public string op_account;
        
        [DataMember(EmitDefaultValue=false, Order=5)]
        public string xmlDevData;
        
        public GetInfoRequestBody()
        {
        }
        
        public GetInfoRequestBody(
                    string username, 
                    string password, 
                    string licence, 
                    string skuCode, 
                    string op_account, 
                    string xmlDevData)
        {
            this.username = username;
            this.password = password;
            this.licence = licence;
            this.skuCode = skuCode;
            this.op_account = op_account;
            this.xmlDevData = xmlDevData;
        }
    }
    
    /// <summary>
    /// Wrapper for <see cref="GetInfoResponseBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class GetInfoResponse
    {
        
        [MessageBodyMember(Name="GetInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_Transact_httpsok.GetInfoResponseBody Body;
        
        public GetInfoResponse()
        {
        }
        
        public GetInfoResponse(TC_Transact_httpsok.GetInfoResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// Response body for GetInfo.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class GetInfoResponseBody
    {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public TC_Transact_httpsok.InfoResponse GetInfoResult;
        
        public GetInfoResponseBody()
        {
        }
        
        public GetInfoResponseBody(TC_Transact_httpsok.InfoResponse GetInfoResult)
        {
            this.GetInfoResult = GetInfoResult;
        }
    }
    
    /// <summary>
    /// Request message for GetDevInfo.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class GetDevInfoRequest
    {
        
        [MessageBodyMember(Name="GetDevInfo", Namespace="http://tempuri.org/", Order=0)]
        public TC_Transact_httpsok.GetDevInfoRequestBody Body;
        
        public GetDevInfoRequest()
        {
        }
        
        public GetDevInfoRequest(TC_Transact_httpsok.GetDevInfoRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// Request model for <see cref="GetDevInfoRequestBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class GetDevInfoRequestBody
    {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string username;
        
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string password;
        
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string licence;
        
        [DataMember(EmitDefaultValue=false, Order=3)]
        public string skuCode;
        
        [DataMember(Order=4)]
        public int caja;
        
        public GetDevInfoRequestBody()
        {
        }
        
        public GetDevInfoRequestBody(string username, string password, string licence, string skuCode, int caja)
        {
            this.username = username;
            this.password = password;
            this.licence = licence;
            this.skuCode = skuCode;
            this.caja = caja;
        }
    }
    
    /// <summary>
    /// Wrapper for <see cref="GetDevInfoResponseBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class GetDevInfoResponse
    {
        
        [MessageBodyMember(Name="GetDevInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_Transact_httpsok.GetDevInfoResponseBody Body;
        
        public GetDevInfoResponse()
        {
        }
        
        public GetDevInfoResponse(TC_Transact_httpsok.GetDevInfoResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// Response model for <see cref="GetDevInfoResponseBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class GetDevInfoResponseBody
    {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public TC_Transact_httpsok.DevInfoResponse GetDevInfoResult;
        
        public GetDevInfoResponseBody()
        {
        }
        
        public GetDevInfoResponseBody(TC_Transact_httpsok.DevInfoResponse GetDevInfoResult)
        {
            this.GetDevInfoResult = GetDevInfoResult;
        }
    }
    
    /// <summary>
    /// Request message for GetReports.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class GetReportsRequest
    {
        
        [MessageBodyMember(Name="GetReports", Namespace="http://tempuri.org/", Order=0)]
        public TC_Transact_httpsok.GetReportsRequestBody Body;
        
        public GetReportsRequest()
        {
        }
        
        public GetReportsRequest(TC_Transact_httpsok.GetReportsRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// Request model for <see cref="GetReportsRequestBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class GetReportsRequestBody
    {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string op;
        
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string username;
        
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string password;
        
        [DataMember(EmitDefaultValue=false, Order=3)]
        public string Referencia;
        
        public GetReportsRequestBody()
        {
        }
        
        public GetReportsRequestBody(string op, string username, string password, string Referencia)
        {
            this.op = op;
            this.username = username;
            this.password = password;
            this.Referencia = Referencia;
        }
    }
    
    /// <summary>
    /// Wrapper for <see cref="GetReportsResponseBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class GetReportsResponse
    {
        
        [MessageBodyMember(Name="GetReportsResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_Transact_httpsok.GetReportsResponseBody Body;
        
        public GetReportsResponse()
        {
        }
        
        public GetReportsResponse(TC_Transact_httpsok.GetReportsResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// Response model for <see cref="GetReportsResponseBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class GetReportsResponseBody
    {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string GetReportsResult;
        
        public GetReportsResponseBody()
        {
        }
        
        public GetReportsResponseBody(string GetReportsResult)
        {
            this.GetReportsResult = GetReportsResult;
        }
    }
    
    /// <summary>
    /// Request message for form2_xmlDevData.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class form2_xmlDevDataRequest
    {
        
        [MessageBodyMember(Name="form2_xmlDevData", Namespace="http://tempuri.org/", Order=0)]
        public TC_Transact_httpsok.form2_xmlDevDataRequestBody Body;
        
        public form2_xmlDevDataRequest()
        {
        }
        
        public form2_xmlDevDataRequest(TC_Transact_httpsok.form2_xmlDevDataRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// Request model for <see cref="form2_xmlDevDataRequestBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class form2_xmlDevDataRequestBody
    {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public TC_Transact_httpsok.InfoResponse form;
        
        public form2_xmlDevDataRequestBody()
        {
        }
        
        public form2_xmlDevDataRequestBody(TC_Transact_httpsok.InfoResponse form)
        {
            this.form = form;
        }
    }
    
    /// <summary>
    /// Wrapper for <see cref="form2_xmlDevDataResponseBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class form2_xmlDevDataResponse
    {
        
        [MessageBodyMember(Name="form2_xmlDevDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_Transact_httpsok.form2_xmlDevDataResponseBody Body;
        
        public form2_xmlDevDataResponse()
        {
        }
        
        public form2_xmlDevDataResponse(TC_Transact_httpsok.form2_xmlDevDataResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// Response model for <see cref="form2_xmlDevDataResponseBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class form2_xmlDevDataResponseBody
    {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string form2_xmlDevDataResult;
        
        public form2_xmlDevDataResponseBody()
        {
        }
        
        public form2_xmlDevDataResponseBody(string form2_xmlDevDataResult)
        {
            this.form2_xmlDevDataResult = form2_xmlDevDataResult;
        }
    }
    
    /// <summary>
    /// Request message for GetCarriersA.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class GetCarriersARequest
    {
        
        [MessageBodyMember(Name="GetCarriersA", Namespace="http://tempuri.org/", Order=0)]
        public TC_Transact_httpsok.GetCarriersARequestBody Body;
        
        public GetCarriersARequest()
        {
        }
        
        public GetCarriersARequest(TC_Transact_httpsok.GetCarriersARequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// Request model for <see cref="GetCarriersARequestBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class GetCarriersARequestBody
    {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string username;
        
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string password;
        
        public GetCarriersARequestBody()
        {
        }
        
        public GetCarriersARequestBody(string username, string password)
        {
            this.username = username;
            this.password = password;
        }
    }
    
    /// <summary>
    /// Wrapper for <see cref="GetCarriersAResponseBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class GetCarriersAResponse
    {
        
        [MessageBodyMember(Name="GetCarriersAResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_Transact_httpsok.GetCarriersAResponseBody Body;
        
        public GetCarriersAResponse()
        {
        }
        
        public GetCarriersAResponse(TC_Transact_httpsok.GetCarriersAResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// Response model for <see cref="GetCarriersAResponseBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class GetCarriersAResponseBody
    {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string GetCarriersAResult;
        
        public GetCarriersAResponseBody()
        {
        }
        
        public GetCarriersAResponseBody(string GetCarriersAResult)
        {
            this.GetCarriersAResult = GetCarriersAResult;
        }
    }
    
    /// <summary>
    /// Request message for GetBankA.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class GetBankARequest
    {
        
        [MessageBodyMember(Name="GetBankA", Namespace="http://tempuri.org/", Order=0)]
        public TC_Transact_httpsok.GetBankARequestBody Body;
        
        public GetBankARequest()
        {
        }
        
        public GetBankARequest(TC_Transact_httpsok.GetBankARequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// Request model for <see cref="GetBankARequestBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class GetBankARequestBody
    {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string username;
        
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string password;
        
        public GetBankARequestBody()
        {
        }
        
        public GetBankARequestBody(string username, string password)
        {
            this.username = username;
            this.password = password;
        }
    }
    
    /// <summary>
    /// Wrapper for <see cref="GetBankAResponseBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class GetBankAResponse
    {
        
        [MessageBodyMember(Name="GetBankAResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_Transact_httpsok.GetBankAResponseBody Body;
        
        public GetBankAResponse()
        {
        }
        
        public GetBankAResponse(TC_Transact_httpsok.GetBankAResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    /// <summary>
    /// Response model for <see cref="GetBankAResponseBody"/>.
    /// </summary>
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class GetBankAResponseBody
    {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string GetBankAResult;
        
        public GetBankAResponseBody()
        {
        }
        
        public GetBankAResponseBody(string GetBankAResult)
        {
            this.GetBankAResult = GetBankAResult;
        }
    }
}
