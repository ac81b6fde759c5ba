/*
 * Adapts an untyped enumerator over dictionary entries into pairs of a key and a WSConnection.
 * Each read of Current casts the inner item to DictionaryEntry, keeps the key as it is, and passes
 * the value through the ValueWrapper, leaving null values null. MoveNext and Reset are forwarded
 * unchanged.
 */
using App.Security.Keys;
using System;
using System.Collections;
using System.Collections.Generic;


namespace nsoftware.IPWorksWS {
    /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WSConnectionMapEnumerator/doc/*"/>
	public class WSConnectionMapEnumerator: IEnumerator<KeyValuePair<Object,WSConnection>> {
		private ValueWrapper Wrap;
		private IEnumerator m_Enumerator = null;
		internal WSConnectionMapEnumerator(IEnumerator enumerator, ValueWrapper wrap) {
			m_Enumerator = enumerator;
			Wrap = wrap;
		}
		
        protected Object WrapHelper(Object o) {
            return (o == null)? null : Wrap(o);
        }
        
        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WSConnectionMapEnumerator/method[@name= 'get_Current']/doc/*"/>
        public KeyValuePair<Object,WSConnection> Current {
            get {
                // The inner enumerator must yield DictionaryEntry items, because any other item
                // type makes this cast throw InvalidCastException.
                DictionaryEntry kv = (DictionaryEntry) m_Enumerator.Current;
                return new KeyValuePair<Object, WSConnection>(kv.Key, (WSConnection) WrapHelper(kv.Value));
            }
        }
        
        Object IEnumerator.Current {
            get {
                DictionaryEntry kv = (DictionaryEntry) m_Enumerator.Current;
                // Unlike the typed Current, the non-generic Current returns only the wrapped value
                // and drops the key.
                return WrapHelper(kv.Value);
            }
        }
        
        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WSConnectionMapEnumerator/method[@name= 'MoveNext']/doc/*"/>
        public bool MoveNext() {
            return m_Enumerator.MoveNext();
        }
        
        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WSConnectionMapEnumerator/method[@name= 'Reset']/doc/*"/>
        public void Reset() {
            m_Enumerator.Reset();
        }
        
        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WSConnectionMapEnumerator/method[@name= 'Dispose']/doc/*"/>
        public void Dispose() {
            // After this call, any further use of the enumerator throws NullReferenceException.
            m_Enumerator = null;
        }
	}
}
