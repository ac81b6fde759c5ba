/*
 * Wraps a dictionary enumerator so that keys pass through unchanged while each value is run
 * through the supplied delegate when read; movement and reset go to the inner enumerator.
 */
using System.Collections;

namespace App.Security.Keys
{
	internal sealed class TransformingDictionaryEnumerator : IDictionaryEnumerator, IEnumerator 
	{
		private System.Collections.IDictionaryEnumerator inner = null;
		private ValueWrapper transform;

		internal TransformingDictionaryEnumerator(System.Collections.IDictionaryEnumerator enumerator, ValueWrapper wrapper) {
			this.inner = enumerator;
			transform = wrapper;
		}

		protected object TransformValue(object value) 
		{
			// Null values skip the delegate. The transform runs again on every read, so nothing is
			// cached.
			return (value == null) ? null : transform(value);
		}

		public System.Collections.DictionaryEntry Entry 
		{
			get 
			{
				// Built from Key and Value, so it carries the transformed value.
				return new System.Collections.DictionaryEntry(Key, Value);
			}
		}

		public object Key 
		{
			get 
			{
				return inner.Key;
			}
		}

		public object Value 
		{
			get 
			{
				return TransformValue(inner.Value);
			}
		}

		public bool MoveNext() 
		{
			return inner.MoveNext();
		}

		public void Reset() 
		{
			inner.Reset();
		}

		public object Current 
		{
			get 
			{
				// Non-generic foreach reads this, so it also sees transformed values.
				return Entry;
			}
		}
	}
}
