namespace nsoftware.IPWorksWS {
    /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/ProxySSLTypes/doc/*" />
    public enum ProxySSLTypes {
        
        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/ProxySSLTypes/list[@name='ProxySSLTypes']/item[@value ='0']/*" />
        psAutomatic = 0,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/ProxySSLTypes/list[@name='ProxySSLTypes']/item[@value ='1']/*" />
        psAlways = 1,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/ProxySSLTypes/list[@name='ProxySSLTypes']/item[@value ='2']/*" />
        psNever = 2,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/ProxySSLTypes/list[@name='ProxySSLTypes']/item[@value ='3']/*" />
        psTunnel = 3,
    }
    
}
