/*
 * Adapts an untyped IEnumerator into a typed enumerator of WSConnection. MoveNext and Reset pass
 * straight through to the inner enumerator. Each read of Current runs the item through the
 * ValueWrapper given at construction, skips the wrapper for null, and casts the result. The
 * wrapper runs on every read, so reading Current twice calls it twice.
 */
using App.Security.Keys;
using System;
using System.Collections;
using System.Collections.Generic;



namespace nsoftware.IPWorksWS {
	/// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WSConnectionEnumerator/doc/*"/>
	public class WSConnectionEnumerator : IEnumerator<WSConnection> {
        private ValueWrapper Wrap;
		private IEnumerator m_Enumerator = null;
		internal WSConnectionEnumerator(IEnumerator enumerator, ValueWrapper wrap) {
			m_Enumerator = enumerator;
			Wrap = wrap;
		}
		
		/// <summary>
		/// A null item returns null without calling Wrap, so the wrapper never sees null.
		/// </summary>
		protected Object WrapHelper(Object o) {
				return (o == null)? null : Wrap(o);
		}

		/// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WSConnectionEnumerator/method[@name='get_Current']/doc/*"/>
		public WSConnection Current {
			get {
				// The cast throws InvalidCastException if Wrap returns anything other than a
				// WSConnection.
				return (WSConnection) WrapHelper(m_Enumerator.Current); 
			}
		}

        Object IEnumerator.Current {
            get {
                return WrapHelper(m_Enumerator.Current);
            }
        }

        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WSConnectionEnumerator/method[@name='MoveNext']/doc/*"/>
		public bool MoveNext() {
			return m_Enumerator.MoveNext();
		}
		
        /// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WSConnectionEnumerator/method[@name='Reset']/doc/*"/>
		public void Reset() {
			m_Enumerator.Reset();
		}

		/// <include file="IPWorksWS_javadocs.xml" path="docs/IPWorksWS/classes/WSConnectionEnumerator/method[@name='Dispose']/doc/*"/>
        public void Dispose() {
            // Dropping the reference makes any later MoveNext, Reset or Current throw
            // NullReferenceException.
            m_Enumerator = null;
        }
	}
}
