namespace nsoftware.IPWorksWS {
    /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/FirewallTypes/doc/*" />
    public enum FirewallTypes {
        
        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/FirewallTypes/list[@name='FirewallTypes']/item[@value ='0']/*" />
        fwNone = 0,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/FirewallTypes/list[@name='FirewallTypes']/item[@value ='1']/*" />
        fwTunnel = 1,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/FirewallTypes/list[@name='FirewallTypes']/item[@value ='2']/*" />
        fwSOCKS4 = 2,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/FirewallTypes/list[@name='FirewallTypes']/item[@value ='3']/*" />
        fwSOCKS5 = 3,
    }
    
}
