using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TC_Transact_httpsok
{
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Name="InfoResponse", Namespace="http://tempuri.org/")]
    public class InfoResponse
    {
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Name="DevInfoResponse", Namespace="http://tempuri.org/")]
    public class DevInfoResponse
    {
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [ServiceContract(ConfigurationName="TC_Transact_httpsok.INetPay")]
    public interface INetPay
    {
        [OperationContract(Action="http://tempuri.org/GetCarriersA", ReplyAction="*")]
        Task<GetCarriersAResponse> GetCarriersAAsync(GetCarriersARequest request);

        [OperationContract(Action="http://tempuri.org/GetBankA", ReplyAction="*")]
        Task<GetBankAResponse> GetBankAAsync(GetBankARequest request);

        [OperationContract(Action="http://tempuri.org/TransactionA", ReplyAction="*")]
        Task<TransactionAResponse> TransactionAAsync(TransactionARequest request);
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    public interface INetPayClientChannel : INetPay, IClientChannel
    {
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    public class NetPayClient : ClientBase<INetPay>, INetPay
    {
        public NetPayClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        Task<GetCarriersAResponse> INetPay.GetCarriersAAsync(GetCarriersARequest request)
        {
            return base.Channel.GetCarriersAAsync(request);
        }

        public Task<GetCarriersAResponse> GetCarriersAAsync(string username, string password)
        {
            GetCarriersARequest inValue = new GetCarriersARequest();
            inValue.Body = new GetCarriersARequestBody(username, password);
            return ((INetPay)(this)).GetCarriersAAsync(inValue);
        }

        Task<GetBankAResponse> INetPay.GetBankAAsync(GetBankARequest request)
        {
            return base.Channel.GetBankAAsync(request);
        }

        public Task<GetBankAResponse> GetBankAAsync(string username, string password)
        {
            GetBankARequest inValue = new GetBankARequest();
            inValue.Body = new GetBankARequestBody(username, password);
            return ((INetPay)(this)).GetBankAAsync(inValue);
        }

        Task<TransactionAResponse> INetPay.TransactionAAsync(TransactionARequest request)
        {
            return base.Channel.TransactionAAsync(request);
        }

        public Task<TransactionAResponse> TransactionAAsync(string username, string password, string licence, string skuCode, string op_account, string monto, int np)
        {
            TransactionARequest inValue = new TransactionARequest();
            inValue.Body = new TransactionARequestBody();
            inValue.Body.username = username;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            inValue.Body.skuCode = skuCode;
            inValue.Body.op_account = op_account;
            inValue.Body.monto = monto;
            inValue.Body.np = np;
            return ((INetPay)(this)).TransactionAAsync(inValue);
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class TransactionARequest
    {
        [MessageBodyMember(Name="TransactionA", Namespace="http://tempuri.org/", Order=0)]
        public TC_Transact_httpsok.TransactionARequestBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class TransactionARequestBody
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
        public string monto;

        [DataMember(Order=6)]
        public int np;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [MessageContract(IsWrapped=false)]
    public class TransactionAResponse
    {
        [MessageBodyMember(Name="TransactionAResponse", Namespace="http://tempuri.org/", Order=0)]
        public TC_Transact_httpsok.TransactionAResponseBody Body;
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [DataContract(Namespace="http://tempuri.org/")]
    public class TransactionAResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string TransactionAResult;
    }
}
