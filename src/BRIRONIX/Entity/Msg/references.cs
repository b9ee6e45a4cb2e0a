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

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBDocument", Namespace="http://schemas.datacontract.org/2004/07/BRIRONIX.Entity.Msg")]
    public partial class OBDocument : object
    {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OriOBMsg", Namespace="http://schemas.datacontract.org/2004/07/BRIRONIX.Entity.Msg")]
    public partial class OriOBMsg : object
    {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBRecipient", Namespace="http://schemas.datacontract.org/2004/07/BRIRONIX.Entity.Msg")]
    public partial class OBRecipient : object
    {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBNotify", Namespace="http://schemas.datacontract.org/2004/07/BRIRONIX.Entity.Msg")]
    public partial class OBNotify : object
    {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrackRec", Namespace="http://schemas.datacontract.org/2004/07/BRIRONIX.Entity.Msg")]
    public partial class TrackRec : object
    {
    }
}
