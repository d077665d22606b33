namespace TC_AppDESK_httpsok {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TC_AppDESK_httpsok.appDESKSoap")]
    public interface appDESKSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/changePASSWORD_A", ReplyAction="*")]
        System.Threading.Tasks.Task<changePASSWORD_AResponse> changePASSWORD_AAsync(changePASSWORD_ARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/changePASSWORD", ReplyAction="*")]
        System.Threading.Tasks.Task<changePASSWORDResponse> changePASSWORDAsync(changePASSWORDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/changeNP", ReplyAction="*")]
        System.Threading.Tasks.Task<changeNPResponse> changeNPAsync(changeNPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/cPQ", ReplyAction="*")]
        System.Threading.Tasks.Task<cPQResponse> cPQAsync(cPQRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckLicence", ReplyAction="*")]
        System.Threading.Tasks.Task<CheckLicenceResponse> CheckLicenceAsync(CheckLicenceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/viewC", ReplyAction="*")]
        System.Threading.Tasks.Task<viewCResponse> viewCAsync(viewCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/regLicence", ReplyAction="*")]
        System.Threading.Tasks.Task<regLicenceResponse> regLicenceAsync(regLicenceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/viewINFO", ReplyAction="*")]
        System.Threading.Tasks.Task<viewINFOResponse> viewINFOAsync(viewINFORequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/regPAY", ReplyAction="*")]
        System.Threading.Tasks.Task<regPAYResponse> regPAYAsync(regPAYRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/revBA", ReplyAction="*")]
        System.Threading.Tasks.Task<revBAResponse> revBAAsync(revBARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/regPAY2", ReplyAction="*")]
        System.Threading.Tasks.Task<regPAY2Response> regPAY2Async(regPAY2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/regPAY3", ReplyAction="*")]
        System.Threading.Tasks.Task<regPAY3Response> regPAY3Async(regPAY3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBalanceOK", ReplyAction="*")]
        System.Threading.Tasks.Task<GetBalanceOKResponse> GetBalanceOKAsync(GetBalanceOKRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getBALANCES", ReplyAction="*")]
        System.Threading.Tasks.Task<getBALANCESResponse> getBALANCESAsync(getBALANCESRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getSELL", ReplyAction="*")]
        System.Threading.Tasks.Task<getSELLResponse> getSELLAsync(getSELLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getBALANCESBS", ReplyAction="*")]
        System.Threading.Tasks.Task<getBALANCESBSResponse> getBALANCESBSAsync(getBALANCESBSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/shTXN", ReplyAction="*")]
        System.Threading.Tasks.Task<shTXNResponse> shTXNAsync(shTXNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/shTXN_D", ReplyAction="*")]
        System.Threading.Tasks.Task<shTXN_DResponse> shTXN_DAsync(shTXN_DRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/shTXNV2", ReplyAction="*")]
        System.Threading.Tasks.Task<shTXNV2Response> shTXNV2Async(shTXNV2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/shBNNTXT", ReplyAction="*")]
        System.Threading.Tasks.Task<shBNNTXTResponse> shBNNTXTAsync(shBNNTXTRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/shTXNPDF", ReplyAction="*")]
        System.Threading.Tasks.Task<shTXNPDFResponse> shTXNPDFAsync(shTXNPDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/addPAY", ReplyAction="*")]
        System.Threading.Tasks.Task<addPAYResponse> addPAYAsync(addPAYRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/shPAYN", ReplyAction="*")]
        System.Threading.Tasks.Task<shPAYNResponse> shPAYNAsync(shPAYNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/shPAYNBS", ReplyAction="*")]
        System.Threading.Tasks.Task<shPAYNBSResponse> shPAYNBSAsync(shPAYNBSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getCF", ReplyAction="*")]
        System.Threading.Tasks.Task<getCFResponse> getCFAsync(getCFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/setFRC", ReplyAction="*")]
        System.Threading.Tasks.Task<setFRCResponse> setFRCAsync(setFRCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getFRC", ReplyAction="*")]
        System.Threading.Tasks.Task<getFRCResponse> getFRCAsync(getFRCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getFP", ReplyAction="*")]
        System.Threading.Tasks.Task<getFPResponse> getFPAsync(getFPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/shBANKS", ReplyAction="*")]
        System.Threading.Tasks.Task<shBANKSResponse> shBANKSAsync(shBANKSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/shINFO_FC", ReplyAction="*")]
        System.Threading.Tasks.Task<shINFO_FCResponse> shINFO_FCAsync(shINFO_FCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/shBANKSACCOUNT", ReplyAction="*")]
        System.Threading.Tasks.Task<shBANKSACCOUNTResponse> shBANKSACCOUNTAsync(shBANKSACCOUNTRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/shFile", ReplyAction="*")]
        System.Threading.Tasks.Task<shFileResponse> shFileAsync(shFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getEMUS", ReplyAction="*")]
        System.Threading.Tasks.Task<getEMUSResponse> getEMUSAsync(getEMUSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/rgEMFREC", ReplyAction="*")]
        System.Threading.Tasks.Task<rgEMFRECResponse> rgEMFRECAsync(rgEMFRECRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/rgCELFREC", ReplyAction="*")]
        System.Threading.Tasks.Task<rgCELFRECResponse> rgCELFRECAsync(rgCELFRECRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/shCELFREC", ReplyAction="*")]
        System.Threading.Tasks.Task<shCELFRECResponse> shCELFRECAsync(shCELFRECRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/rgFile", ReplyAction="*")]
        System.Threading.Tasks.Task<rgFileResponse> rgFileAsync(rgFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/obtQSec", ReplyAction="*")]
        System.Threading.Tasks.Task<obtQSecResponse> obtQSecAsync(obtQSecRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/valASec", ReplyAction="*")]
        System.Threading.Tasks.Task<valASecResponse> valASecAsync(valASecRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/review", ReplyAction="*")]
        System.Threading.Tasks.Task<reviewResponse> reviewAsync(reviewRequest request);
    }
}
