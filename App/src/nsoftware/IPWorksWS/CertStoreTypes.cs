namespace nsoftware.IPWorksWS {
    /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/doc/*" />
    public enum CertStoreTypes {
        
        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='0']/*" />
        cstUser = 0,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='1']/*" />
        cstMachine = 1,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='2']/*" />
        cstPFXFile = 2,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='3']/*" />
        cstPFXBlob = 3,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='4']/*" />
        cstJKSFile = 4,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='5']/*" />
        cstJKSBlob = 5,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='6']/*" />
        cstPEMKeyFile = 6,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='7']/*" />
        cstPEMKeyBlob = 7,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='8']/*" />
        cstPublicKeyFile = 8,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='9']/*" />
        cstPublicKeyBlob = 9,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='10']/*" />
        cstSSHPublicKeyBlob = 10,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='11']/*" />
        cstP7BFile = 11,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='12']/*" />
        cstP7BBlob = 12,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='13']/*" />
        cstSSHPublicKeyFile = 13,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='14']/*" />
        cstPPKFile = 14,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='15']/*" />
        cstPPKBlob = 15,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='16']/*" />
        cstXMLFile = 16,

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/CertStoreTypes/list[@name='CertStoreTypes']/item[@value ='17']/*" />
        cstXMLBlob = 17,
    }
    
}
