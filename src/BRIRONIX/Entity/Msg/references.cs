namespace BRIRONIX.Entity.Msg
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecvType", Namespace="http://schemas.datacontract.org/2004/07/BRIRONIX.Entity.Msg")]
    public enum RecvType
    {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        To = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CC = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BCC = 2,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocTypes", Namespace="http://schemas.datacontract.org/2004/07/BRIRONIX.Entity.Msg")]
    public enum DocTypes
    {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="1")]
        _1 = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="2")]
        _2 = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="3")]
        _3 = 3,
    }
}
