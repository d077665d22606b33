namespace TC_Transact_httpsok {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeviceManager", Namespace="http://tempuri.org/")]
    public enum DeviceManager : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ComponenteG21 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CuentaExpressBBVA = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RedEfectiva = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BancomerTS = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="elementType", Namespace="http://tempuri.org/")]
    public enum elementType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        input = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        select = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [System.Runtime.Serialization.DataContractAttribute(Name="iType", Namespace="http://tempuri.org/")]
    public enum iType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        texto = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        numero = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        dinero = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        password = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        submit = 4,
    }
}
