namespace nsoftware.IPWorksWS {
    /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientAuthSchemes/doc/*" />
    public enum WsclientAuthSchemes {
        
        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientAuthSchemes/list[@name='WsclientAuthSchemes']/item[@value ='0']/*" />
        authBasic = 0,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientAuthSchemes/list[@name='WsclientAuthSchemes']/item[@value ='1']/*" />
        authDigest = 1,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientAuthSchemes/list[@name='WsclientAuthSchemes']/item[@value ='2']/*" />
        authProprietary = 2,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientAuthSchemes/list[@name='WsclientAuthSchemes']/item[@value ='3']/*" />
        authNone = 3,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientAuthSchemes/list[@name='WsclientAuthSchemes']/item[@value ='4']/*" />
        authNtlm = 4,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientAuthSchemes/list[@name='WsclientAuthSchemes']/item[@value ='5']/*" />
        authNegotiate = 5,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientAuthSchemes/list[@name='WsclientAuthSchemes']/item[@value ='6']/*" />
        authOAuth = 6,
    }
    
}
