namespace nsoftware.IPWorksWS {
    /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/DataFormats/doc/*" />
    public enum DataFormats {
        
        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/DataFormats/list[@name='DataFormats']/item[@value ='0']/*" />
        dfAutomatic = 0,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/DataFormats/list[@name='DataFormats']/item[@value ='1']/*" />
        dfText = 1,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/DataFormats/list[@name='DataFormats']/item[@value ='2']/*" />
        dfBinary = 2,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/DataFormats/list[@name='DataFormats']/item[@value ='9']/*" />
        dfPing = 9,
    }
    
}
