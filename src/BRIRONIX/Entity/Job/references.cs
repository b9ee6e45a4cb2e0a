namespace BRIRONIX.Entity.Job
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QJob", Namespace="http://schemas.datacontract.org/2004/07/BRIRONIX.Entity.Job")]
    public partial class QJob : object
    {
    }
}
