namespace nsoftware.IPWorksWS {
    /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientDataFormats/doc/*" />
    public enum WsclientDataFormats {
        
        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientDataFormats/list[@name='WsclientDataFormats']/item[@value ='0']/*" />
        dfAutomatic = 0,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientDataFormats/list[@name='WsclientDataFormats']/item[@value ='1']/*" />
        dfText = 1,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientDataFormats/list[@name='WsclientDataFormats']/item[@value ='2']/*" />
        dfBinary = 2,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientDataFormats/list[@name='WsclientDataFormats']/item[@value ='9']/*" />
        dfPing = 9,
    }
    
}
