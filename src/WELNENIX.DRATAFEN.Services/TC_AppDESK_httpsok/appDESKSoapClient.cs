namespace TC_AppDESK_httpsok
{
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    public class appDESKSoapClient : System.ServiceModel.ClientBase<appDESKSoap>, appDESKSoap
    {
        public appDESKSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(appDESKSoapClient.GetBindingForEndpoint(endpointConfiguration), appDESKSoapClient.GetEndpointAddress(endpointConfiguration))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public appDESKSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(appDESKSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public appDESKSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(appDESKSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress)
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public appDESKSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<changePASSWORD_AResponse> appDESKSoap.changePASSWORD_AAsync(changePASSWORD_ARequest request)
        {
            return base.Channel.changePASSWORD_AAsync(request);
        }

        public System.Threading.Tasks.Task<changePASSWORD_AResponse> changePASSWORD_AAsync(string key, string user, string password, string newpassword)
        {
            changePASSWORD_ARequest inValue = new changePASSWORD_ARequest();
            inValue.Body = new changePASSWORD_ARequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.newpassword = newpassword;
            return ((appDESKSoap)(this)).changePASSWORD_AAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<changePASSWORDResponse> appDESKSoap.changePASSWORDAsync(changePASSWORDRequest request)
        {
            return base.Channel.changePASSWORDAsync(request);
        }

        public System.Threading.Tasks.Task<changePASSWORDResponse> changePASSWORDAsync(string key, string user, string password, string newpassword)
        {
            changePASSWORDRequest inValue = new changePASSWORDRequest();
            inValue.Body = new changePASSWORDRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.newpassword = newpassword;
            return ((appDESKSoap)(this)).changePASSWORDAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<changeNPResponse> appDESKSoap.changeNPAsync(changeNPRequest request)
        {
            return base.Channel.changeNPAsync(request);
        }

        public System.Threading.Tasks.Task<changeNPResponse> changeNPAsync(string key, string user, string password, string nnp, string nnpO)
        {
            changeNPRequest inValue = new changeNPRequest();
            inValue.Body = new changeNPRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.nnp = nnp;
            inValue.Body.nnpO = nnpO;
            return ((appDESKSoap)(this)).changeNPAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<cPQResponse> appDESKSoap.cPQAsync(cPQRequest request)
        {
            return base.Channel.cPQAsync(request);
        }

        public System.Threading.Tasks.Task<cPQResponse> cPQAsync(string key, string user, string password, int pn, int pnN)
        {
            cPQRequest inValue = new cPQRequest();
            inValue.Body = new cPQRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.pn = pn;
            inValue.Body.pnN = pnN;
            return ((appDESKSoap)(this)).cPQAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CheckLicenceResponse> appDESKSoap.CheckLicenceAsync(CheckLicenceRequest request)
        {
            return base.Channel.CheckLicenceAsync(request);
        }

        public System.Threading.Tasks.Task<CheckLicenceResponse> CheckLicenceAsync(string user, string password, string licence, string key)
        {
            CheckLicenceRequest inValue = new CheckLicenceRequest();
            inValue.Body = new CheckLicenceRequestBody();
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            inValue.Body.key = key;
            return ((appDESKSoap)(this)).CheckLicenceAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<viewCResponse> appDESKSoap.viewCAsync(viewCRequest request)
        {
            return base.Channel.viewCAsync(request);
        }

        public System.Threading.Tasks.Task<viewCResponse> viewCAsync(string user, string password, string licence, string key)
        {
            viewCRequest inValue = new viewCRequest();
            inValue.Body = new viewCRequestBody();
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            inValue.Body.key = key;
            return ((appDESKSoap)(this)).viewCAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<regLicenceResponse> appDESKSoap.regLicenceAsync(regLicenceRequest request)
        {
            return base.Channel.regLicenceAsync(request);
        }

        public System.Threading.Tasks.Task<regLicenceResponse> regLicenceAsync(string user, string password, string shDES, string mDES, string key)
        {
            regLicenceRequest inValue = new regLicenceRequest();
            inValue.Body = new regLicenceRequestBody();
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.shDES = shDES;
            inValue.Body.mDES = mDES;
            inValue.Body.key = key;
            return ((appDESKSoap)(this)).regLicenceAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<viewINFOResponse> appDESKSoap.viewINFOAsync(viewINFORequest request)
        {
            return base.Channel.viewINFOAsync(request);
        }

        public System.Threading.Tasks.Task<viewINFOResponse> viewINFOAsync(string key, string user, string password)
        {
            viewINFORequest inValue = new viewINFORequest();
            inValue.Body = new viewINFORequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            return ((appDESKSoap)(this)).viewINFOAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<regPAYResponse> appDESKSoap.regPAYAsync(regPAYRequest request)
        {
            return base.Channel.regPAYAsync(request);
        }

        public System.Threading.Tasks.Task<regPAYResponse> regPAYAsync(string user, string password, string key, string licence, int bank, string reference, int monto, string date, string filename, int fkR, int fkCF, int fkFORMPAGO)
        {
            regPAYRequest inValue = new regPAYRequest();
            inValue.Body = new regPAYRequestBody();
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.key = key;
            inValue.Body.licence = licence;
            inValue.Body.bank = bank;
            inValue.Body.reference = reference;
            inValue.Body.monto = monto;
            inValue.Body.date = date;
            inValue.Body.filename = filename;
            inValue.Body.fkR = fkR;
            inValue.Body.fkCF = fkCF;
            inValue.Body.fkFORMPAGO = fkFORMPAGO;
            return ((appDESKSoap)(this)).regPAYAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<revBAResponse> appDESKSoap.revBAAsync(revBARequest request)
        {
            return base.Channel.revBAAsync(request);
        }

        public System.Threading.Tasks.Task<revBAResponse> revBAAsync(string key, string user, string password)
        {
            revBARequest inValue = new revBARequest();
            inValue.Body = new revBARequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            return ((appDESKSoap)(this)).revBAAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<regPAY2Response> appDESKSoap.regPAY2Async(regPAY2Request request)
        {
            return base.Channel.regPAY2Async(request);
        }

        public System.Threading.Tasks.Task<regPAY2Response> regPAY2Async(string user, string password, string key, string licence, int bank, string reference, int monto, string date, string filename, bool rfacOK)
        {
            regPAY2Request inValue = new regPAY2Request();
            inValue.Body = new regPAY2RequestBody();
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.key = key;
            inValue.Body.licence = licence;
            inValue.Body.bank = bank;
            inValue.Body.reference = reference;
            inValue.Body.monto = monto;
            inValue.Body.date = date;
            inValue.Body.filename = filename;
            inValue.Body.rfacOK = rfacOK;
            return ((appDESKSoap)(this)).regPAY2Async(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<regPAY3Response> appDESKSoap.regPAY3Async(regPAY3Request request)
        {
            return base.Channel.regPAY3Async(request);
        }

        public System.Threading.Tasks.Task<regPAY3Response> regPAY3Async(string user, string password, string key, string licence, int bank, string reference, int monto, string date, string filename, bool rfacOK, int fkR, int fkCF, int fkFORMPAGO)
        {
            regPAY3Request inValue = new regPAY3Request();
            inValue.Body = new regPAY3RequestBody();
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.key = key;
            inValue.Body.licence = licence;
            inValue.Body.bank = bank;
            inValue.Body.reference = reference;
            inValue.Body.monto = monto;
            inValue.Body.date = date;
            inValue.Body.filename = filename;
            inValue.Body.rfacOK = rfacOK;
            inValue.Body.fkR = fkR;
            inValue.Body.fkCF = fkCF;
            inValue.Body.fkFORMPAGO = fkFORMPAGO;
            return ((appDESKSoap)(this)).regPAY3Async(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetBalanceOKResponse> appDESKSoap.GetBalanceOKAsync(GetBalanceOKRequest request)
        {
            return base.Channel.GetBalanceOKAsync(request);
        }

        public System.Threading.Tasks.Task<GetBalanceOKResponse> GetBalanceOKAsync(string key, string user, string password)
        {
            GetBalanceOKRequest inValue = new GetBalanceOKRequest();
            inValue.Body = new GetBalanceOKRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            return ((appDESKSoap)(this)).GetBalanceOKAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getBALANCESResponse> appDESKSoap.getBALANCESAsync(getBALANCESRequest request)
        {
            return base.Channel.getBALANCESAsync(request);
        }

        public System.Threading.Tasks.Task<getBALANCESResponse> getBALANCESAsync(string user, string password, string licence, string key)
        {
            getBALANCESRequest inValue = new getBALANCESRequest();
            inValue.Body = new getBALANCESRequestBody();
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            inValue.Body.key = key;
            return ((appDESKSoap)(this)).getBALANCESAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getSELLResponse> appDESKSoap.getSELLAsync(getSELLRequest request)
        {
            return base.Channel.getSELLAsync(request);
        }

        public System.Threading.Tasks.Task<getSELLResponse> getSELLAsync(string user, string password, string licence, string key)
        {
            getSELLRequest inValue = new getSELLRequest();
            inValue.Body = new getSELLRequestBody();
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            inValue.Body.key = key;
            return ((appDESKSoap)(this)).getSELLAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getBALANCESBSResponse> appDESKSoap.getBALANCESBSAsync(getBALANCESBSRequest request)
        {
            return base.Channel.getBALANCESBSAsync(request);
        }

        public System.Threading.Tasks.Task<getBALANCESBSResponse> getBALANCESBSAsync(string user, string password, string licence, string key)
        {
            getBALANCESBSRequest inValue = new getBALANCESBSRequest();
            inValue.Body = new getBALANCESBSRequestBody();
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            inValue.Body.key = key;
            return ((appDESKSoap)(this)).getBALANCESBSAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shTXNResponse> appDESKSoap.shTXNAsync(shTXNRequest request)
        {
            return base.Channel.shTXNAsync(request);
        }

        public System.Threading.Tasks.Task<shTXNResponse> shTXNAsync(string key, string user, string password, string licence, System.DateTime dateINI, System.DateTime dateFIN, string cond, short cond1, string cond2, short st0, short st1, short st2, int operCBTELCEL, int operCBMOVI, int operCBVIRGIN, int operCBATT, int operCBMAZTIEMPO, int operCBCIERTO, int operCBUNEFON, int operCBTUENTI, int operCBALO, int operCBFLASH, int operCBSIMPATI)
        {
            shTXNRequest inValue = new shTXNRequest();
            inValue.Body = new shTXNRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            inValue.Body.dateINI = dateINI;
            inValue.Body.dateFIN = dateFIN;
            inValue.Body.cond = cond;
            inValue.Body.cond1 = cond1;
            inValue.Body.cond2 = cond2;
            inValue.Body.st0 = st0;
            inValue.Body.st1 = st1;
            inValue.Body.st2 = st2;
            inValue.Body.operCBTELCEL = operCBTELCEL;
            inValue.Body.operCBMOVI = operCBMOVI;
            inValue.Body.operCBVIRGIN = operCBVIRGIN;
            inValue.Body.operCBATT = operCBATT;
            inValue.Body.operCBMAZTIEMPO = operCBMAZTIEMPO;
            inValue.Body.operCBCIERTO = operCBCIERTO;
            inValue.Body.operCBUNEFON = operCBUNEFON;
            inValue.Body.operCBTUENTI = operCBTUENTI;
            inValue.Body.operCBALO = operCBALO;
            inValue.Body.operCBFLASH = operCBFLASH;
            inValue.Body.operCBSIMPATI = operCBSIMPATI;
            return ((appDESKSoap)(this)).shTXNAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shTXN_DResponse> appDESKSoap.shTXN_DAsync(shTXN_DRequest request)
        {
            return base.Channel.shTXN_DAsync(request);
        }

        public System.Threading.Tasks.Task<shTXN_DResponse> shTXN_DAsync(string key, string user, string password, string licence, string dateINI2, string dateFIN2, string cond, short cond1, string cond2, short st0, short st1, short st2, string Operadores)
        {
            shTXN_DRequest inValue = new shTXN_DRequest();
            inValue.Body = new shTXN_DRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            inValue.Body.dateINI2 = dateINI2;
            inValue.Body.dateFIN2 = dateFIN2;
            inValue.Body.cond = cond;
            inValue.Body.cond1 = cond1;
            inValue.Body.cond2 = cond2;
            inValue.Body.st0 = st0;
            inValue.Body.st1 = st1;
            inValue.Body.st2 = st2;
            inValue.Body.Operadores = Operadores;
            return ((appDESKSoap)(this)).shTXN_DAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shTXNV2Response> appDESKSoap.shTXNV2Async(shTXNV2Request request)
        {
            return base.Channel.shTXNV2Async(request);
        }

        public System.Threading.Tasks.Task<shTXNV2Response> shTXNV2Async(string key, string user, string password, string licence, System.DateTime dateINI, System.DateTime dateFIN, string cond, short cond1, string cond2, short st0, short st1, short st2, int operCBTELCEL, int operCBMOVI, int operCBVIRGIN, int operCBATT, int operCBMAZTIEMPO, int operCBCIERTO, int operCBUNEFON, int operCBTUENTI, int operCBALO, int operCBFLASH, int operCBSIMPATI, int operCOMPARTFON, int operGUGACOM, int operOUI, int operFREDOOMPOP, int operWIMOTELECOM, int operWEEX, int operSORIANAMOVIL, int operPILLOFON, int operDIRI, int operBAIT, int operMI_MOVIL, int operBIGCEL, int operTELECOM)
        {
            shTXNV2Request inValue = new shTXNV2Request();
            inValue.Body = new shTXNV2RequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            inValue.Body.dateINI = dateINI;
            inValue.Body.dateFIN = dateFIN;
            inValue.Body.cond = cond;
            inValue.Body.cond1 = cond1;
            inValue.Body.cond2 = cond2;
            inValue.Body.st0 = st0;
            inValue.Body.st1 = st1;
            inValue.Body.st2 = st2;
            inValue.Body.operCBTELCEL = operCBTELCEL;
            inValue.Body.operCBMOVI = operCBMOVI;
            inValue.Body.operCBVIRGIN = operCBVIRGIN;
            inValue.Body.operCBATT = operCBATT;
            inValue.Body.operCBMAZTIEMPO = operCBMAZTIEMPO;
            inValue.Body.operCBCIERTO = operCBCIERTO;
            inValue.Body.operCBUNEFON = operCBUNEFON;
            inValue.Body.operCBTUENTI = operCBTUENTI;
            inValue.Body.operCBALO = operCBALO;
            inValue.Body.operCBFLASH = operCBFLASH;
            inValue.Body.operCBSIMPATI = operCBSIMPATI;
            inValue.Body.operCOMPARTFON = operCOMPARTFON;
            inValue.Body.operGUGACOM = operGUGACOM;
            inValue.Body.operOUI = operOUI;
            inValue.Body.operFREDOOMPOP = operFREDOOMPOP;
            inValue.Body.operWIMOTELECOM = operWIMOTELECOM;
            inValue.Body.operWEEX = operWEEX;
            inValue.Body.operSORIANAMOVIL = operSORIANAMOVIL;
            inValue.Body.operPILLOFON = operPILLOFON;
            inValue.Body.operDIRI = operDIRI;
            inValue.Body.operBAIT = operBAIT;
            inValue.Body.operMI_MOVIL = operMI_MOVIL;
            inValue.Body.operBIGCEL = operBIGCEL;
            inValue.Body.operTELECOM = operTELECOM;
            return ((appDESKSoap)(this)).shTXNV2Async(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shBNNTXTResponse> appDESKSoap.shBNNTXTAsync(shBNNTXTRequest request)
        {
            return base.Channel.shBNNTXTAsync(request);
        }

        public System.Threading.Tasks.Task<shBNNTXTResponse> shBNNTXTAsync(string key, string user, string password, System.DateTime f1, System.DateTime f2)
        {
            shBNNTXTRequest inValue = new shBNNTXTRequest();
            inValue.Body = new shBNNTXTRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.f1 = f1;
            inValue.Body.f2 = f2;
            return ((appDESKSoap)(this)).shBNNTXTAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shTXNPDFResponse> appDESKSoap.shTXNPDFAsync(shTXNPDFRequest request)
        {
            return base.Channel.shTXNPDFAsync(request);
        }

        public System.Threading.Tasks.Task<shTXNPDFResponse> shTXNPDFAsync(string key, string user, string password, string licence, string cond)
        {
            shTXNPDFRequest inValue = new shTXNPDFRequest();
            inValue.Body = new shTXNPDFRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            inValue.Body.cond = cond;
            return ((appDESKSoap)(this)).shTXNPDFAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addPAYResponse> appDESKSoap.addPAYAsync(addPAYRequest request)
        {
            return base.Channel.addPAYAsync(request);
        }

        public System.Threading.Tasks.Task<addPAYResponse> addPAYAsync(string key, string user, string password, string licence, int amount, string reference, string userPAY, int FK_carriers, int bank, string comments, bool rfac, int fkRF, int fkCF, int fkFP)
        {
            addPAYRequest inValue = new addPAYRequest();
            inValue.Body = new addPAYRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            inValue.Body.amount = amount;
            inValue.Body.reference = reference;
            inValue.Body.userPAY = userPAY;
            inValue.Body.FK_carriers = FK_carriers;
            inValue.Body.bank = bank;
            inValue.Body.comments = comments;
            inValue.Body.rfac = rfac;
            inValue.Body.fkRF = fkRF;
            inValue.Body.fkCF = fkCF;
            inValue.Body.fkFP = fkFP;
            return ((appDESKSoap)(this)).addPAYAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shPAYNResponse> appDESKSoap.shPAYNAsync(shPAYNRequest request)
        {
            return base.Channel.shPAYNAsync(request);
        }

        public System.Threading.Tasks.Task<shPAYNResponse> shPAYNAsync(string key, string user, string password, string licence, System.DateTime date)
        {
            shPAYNRequest inValue = new shPAYNRequest();
            inValue.Body = new shPAYNRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            inValue.Body.date = date;
            return ((appDESKSoap)(this)).shPAYNAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shPAYNBSResponse> appDESKSoap.shPAYNBSAsync(shPAYNBSRequest request)
        {
            return base.Channel.shPAYNBSAsync(request);
        }

        public System.Threading.Tasks.Task<shPAYNBSResponse> shPAYNBSAsync(string key, string user, string password, string licence)
        {
            shPAYNBSRequest inValue = new shPAYNBSRequest();
            inValue.Body = new shPAYNBSRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            return ((appDESKSoap)(this)).shPAYNBSAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCFResponse> appDESKSoap.getCFAsync(getCFRequest request)
        {
            return base.Channel.getCFAsync(request);
        }

        public System.Threading.Tasks.Task<getCFResponse> getCFAsync(string key, string user, string password, string licence)
        {
            getCFRequest inValue = new getCFRequest();
            inValue.Body = new getCFRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            return ((appDESKSoap)(this)).getCFAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setFRCResponse> appDESKSoap.setFRCAsync(setFRCRequest request)
        {
            return base.Channel.setFRCAsync(request);
        }

        public System.Threading.Tasks.Task<setFRCResponse> setFRCAsync(string key, string user, string password, string licence, string data)
        {
            setFRCRequest inValue = new setFRCRequest();
            inValue.Body = new setFRCRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            inValue.Body.data = data;
            return ((appDESKSoap)(this)).setFRCAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getFRCResponse> appDESKSoap.getFRCAsync(getFRCRequest request)
        {
            return base.Channel.getFRCAsync(request);
        }

        public System.Threading.Tasks.Task<getFRCResponse> getFRCAsync(string key, string user, string password, string licence)
        {
            getFRCRequest inValue = new getFRCRequest();
            inValue.Body = new getFRCRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            return ((appDESKSoap)(this)).getFRCAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getFPResponse> appDESKSoap.getFPAsync(getFPRequest request)
        {
            return base.Channel.getFPAsync(request);
        }

        public System.Threading.Tasks.Task<getFPResponse> getFPAsync(string key, string user, string password, string licence)
        {
            getFPRequest inValue = new getFPRequest();
            inValue.Body = new getFPRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.licence = licence;
            return ((appDESKSoap)(this)).getFPAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shBANKSResponse> appDESKSoap.shBANKSAsync(shBANKSRequest request)
        {
            return base.Channel.shBANKSAsync(request);
        }

        public System.Threading.Tasks.Task<shBANKSResponse> shBANKSAsync(string key, string user, string password)
        {
            shBANKSRequest inValue = new shBANKSRequest();
            inValue.Body = new shBANKSRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            return ((appDESKSoap)(this)).shBANKSAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shINFO_FCResponse> appDESKSoap.shINFO_FCAsync(shINFO_FCRequest request)
        {
            return base.Channel.shINFO_FCAsync(request);
        }

        public System.Threading.Tasks.Task<shINFO_FCResponse> shINFO_FCAsync(string key, string user, string password)
        {
            shINFO_FCRequest inValue = new shINFO_FCRequest();
            inValue.Body = new shINFO_FCRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            return ((appDESKSoap)(this)).shINFO_FCAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shBANKSACCOUNTResponse> appDESKSoap.shBANKSACCOUNTAsync(shBANKSACCOUNTRequest request)
        {
            return base.Channel.shBANKSACCOUNTAsync(request);
        }

        public System.Threading.Tasks.Task<shBANKSACCOUNTResponse> shBANKSACCOUNTAsync(string key, string user, string password, int idBank)
        {
            shBANKSACCOUNTRequest inValue = new shBANKSACCOUNTRequest();
            inValue.Body = new shBANKSACCOUNTRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.idBank = idBank;
            return ((appDESKSoap)(this)).shBANKSACCOUNTAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shFileResponse> appDESKSoap.shFileAsync(shFileRequest request)
        {
            return base.Channel.shFileAsync(request);
        }

        public System.Threading.Tasks.Task<shFileResponse> shFileAsync(string key, string user, string password, string file)
        {
            shFileRequest inValue = new shFileRequest();
            inValue.Body = new shFileRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.file = file;
            return ((appDESKSoap)(this)).shFileAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEMUSResponse> appDESKSoap.getEMUSAsync(getEMUSRequest request)
        {
            return base.Channel.getEMUSAsync(request);
        }

        public System.Threading.Tasks.Task<getEMUSResponse> getEMUSAsync(string key, string user, string password, string dn)
        {
            getEMUSRequest inValue = new getEMUSRequest();
            inValue.Body = new getEMUSRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.dn = dn;
            return ((appDESKSoap)(this)).getEMUSAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<rgEMFRECResponse> appDESKSoap.rgEMFRECAsync(rgEMFRECRequest request)
        {
            return base.Channel.rgEMFRECAsync(request);
        }

        public System.Threading.Tasks.Task<rgEMFRECResponse> rgEMFRECAsync(string key, string user, string password, string cellular, string em)
        {
            rgEMFRECRequest inValue = new rgEMFRECRequest();
            inValue.Body = new rgEMFRECRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.cellular = cellular;
            inValue.Body.em = em;
            return ((appDESKSoap)(this)).rgEMFRECAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<rgCELFRECResponse> appDESKSoap.rgCELFRECAsync(rgCELFRECRequest request)
        {
            return base.Channel.rgCELFRECAsync(request);
        }

        public System.Threading.Tasks.Task<rgCELFRECResponse> rgCELFRECAsync(string key, string user, string password, string cellular)
        {
            rgCELFRECRequest inValue = new rgCELFRECRequest();
            inValue.Body = new rgCELFRECRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.cellular = cellular;
            return ((appDESKSoap)(this)).rgCELFRECAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<shCELFRECResponse> appDESKSoap.shCELFRECAsync(shCELFRECRequest request)
        {
            return base.Channel.shCELFRECAsync(request);
        }

        public System.Threading.Tasks.Task<shCELFRECResponse> shCELFRECAsync(string key, string user, string password)
        {
            shCELFRECRequest inValue = new shCELFRECRequest();
            inValue.Body = new shCELFRECRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            return ((appDESKSoap)(this)).shCELFRECAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<rgFileResponse> appDESKSoap.rgFileAsync(rgFileRequest request)
        {
            return base.Channel.rgFileAsync(request);
        }

        public System.Threading.Tasks.Task<rgFileResponse> rgFileAsync(string key, string user, string password, string file)
        {
            rgFileRequest inValue = new rgFileRequest();
            inValue.Body = new rgFileRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            inValue.Body.file = file;
            return ((appDESKSoap)(this)).rgFileAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<obtQSecResponse> appDESKSoap.obtQSecAsync(obtQSecRequest request)
        {
            return base.Channel.obtQSecAsync(request);
        }

        public System.Threading.Tasks.Task<obtQSecResponse> obtQSecAsync(string key, string user, string email)
        {
            obtQSecRequest inValue = new obtQSecRequest();
            inValue.Body = new obtQSecRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.email = email;
            return ((appDESKSoap)(this)).obtQSecAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<valASecResponse> appDESKSoap.valASecAsync(valASecRequest request)
        {
            return base.Channel.valASecAsync(request);
        }

        public System.Threading.Tasks.Task<valASecResponse> valASecAsync(string key, string user, string email, string valor1, string valor2)
        {
            valASecRequest inValue = new valASecRequest();
            inValue.Body = new valASecRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.email = email;
            inValue.Body.valor1 = valor1;
            inValue.Body.valor2 = valor2;
            return ((appDESKSoap)(this)).valASecAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<reviewResponse> appDESKSoap.reviewAsync(reviewRequest request)
        {
            return base.Channel.reviewAsync(request);
        }

        public System.Threading.Tasks.Task<reviewResponse> reviewAsync(string key, string user, string password)
        {
            reviewRequest inValue = new reviewRequest();
            inValue.Body = new reviewRequestBody();
            inValue.Body.key = key;
            inValue.Body.user = user;
            inValue.Body.password = password;
            return ((appDESKSoap)(this)).reviewAsync(inValue);
        }

        public virtual System.Threading.Tasks.Task OpenAsync()
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.appDESKSoap))
            {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.appDESKSoap12))
            {
                System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
                System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                textBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);
                result.Elements.Add(textBindingElement);
                System.ServiceModel.Channels.HttpsTransportBindingElement httpsBindingElement = new System.ServiceModel.Channels.HttpsTransportBindingElement();
                httpsBindingElement.AllowCookies = true;
                httpsBindingElement.MaxBufferSize = int.MaxValue;
                httpsBindingElement.MaxReceivedMessageSize = 2147483647;
                result.Elements.Add(httpsBindingElement);
                return result;
            }
            throw new System.InvalidOperationException(string.Format("No se pudo encontrar un punto de conexión con el nombre \"{0}\".", endpointConfiguration));
        }

        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.appDESKSoap))
            {
                return new System.ServiceModel.EndpointAddress("https://service.example/appDesktop/appDesk.asmx");
            }
            if ((endpointConfiguration == EndpointConfiguration.appDESKSoap12))
            {
                return new System.ServiceModel.EndpointAddress("https://service.example/appDesktop/appDesk.asmx");
            }
            throw new System.InvalidOperationException(string.Format("No se pudo encontrar un punto de conexión con el nombre \"{0}\".", endpointConfiguration));
        }
        
        public enum EndpointConfiguration
        {
            
            appDESKSoap,
            
            appDESKSoap12,
        }
    }
}
