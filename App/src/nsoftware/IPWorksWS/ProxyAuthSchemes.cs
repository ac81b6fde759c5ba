/*
 * Lists the proxy authentication schemes as fixed numbers from 0 through 5. The values match the
 * same-named members of WsclientAuthSchemes, which adds authOAuth as 6, so a cast by number
 * between the two enums keeps the scheme for these six.
 */
namespace nsoftware.IPWorksWS {
    /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/ProxyAuthSchemes/doc/*" />
    public enum ProxyAuthSchemes {
        
        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/ProxyAuthSchemes/list[@name='ProxyAuthSchemes']/item[@value ='0']/*" />
        authBasic = 0,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/ProxyAuthSchemes/list[@name='ProxyAuthSchemes']/item[@value ='1']/*" />
        authDigest = 1, /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/ProxyAuthSchemes/list[@name='ProxyAuthSchemes']/item[@value ='2']/*" />
        /// <summary>
        /// The explicit values keep each name tied to its number, so reordering the members does
        /// not change what a cast from 2 gives.
        /// </summary>
        authProprietary = 2,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/ProxyAuthSchemes/list[@name='ProxyAuthSchemes']/item[@value ='3']/*" />
        authNone = 3,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/ProxyAuthSchemes/list[@name='ProxyAuthSchemes']/item[@value ='4']/*" />
        authNtlm = 4,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/ProxyAuthSchemes/list[@name='ProxyAuthSchemes']/item[@value ='5']/*" />
        authNegotiate = 5,
    }
    
}
