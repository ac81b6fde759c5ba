namespace nsoftware.IPWorksWS {
    /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientFollowRedirects/doc/*" />
    public enum WsclientFollowRedirects {
        
        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientFollowRedirects/list[@name='WsclientFollowRedirects']/item[@value ='0']/*" />
        frNever = 0,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientFollowRedirects/list[@name='WsclientFollowRedirects']/item[@value ='1']/*" />
        frAlways = 1,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WsclientFollowRedirects/list[@name='WsclientFollowRedirects']/item[@value ='2']/*" />
        frSameScheme = 2,
    }
    
}
