namespace Welririx.Core.Report.Management.SSRSReportServiceProxy {
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2010/03/01/ReportServer")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum ConditionEnum {
        
        Contains,
        
        Equals,
        
        In,
        
        Between,
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2010/03/01/ReportServer")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum CredentialRetrievalEnum {
        
        Prompt,
        
        Store,
        
        Integrated,
        
        None,
    }
}
