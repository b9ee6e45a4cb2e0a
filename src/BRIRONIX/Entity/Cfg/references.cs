namespace BRIRONIX.Entity.Cfg
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrackCfg", Namespace="http://schemas.datacontract.org/2004/07/BRIRONIX.Entity.Cfg")]
    public partial class TrackCfg : object
    {
    }
}
