namespace App.Security.Keys
{
	// **********************************************************************************
	//  KeyValueEntry

	internal sealed class KeyValueEntry : FrameBase
	{
		public KeyValueEntry() : this("", "")
		{
		}

		private string key = "";
		private string value = "";
		public KeyValueEntry(string @as, string by)
		{
			key = @as;
			value = by;
		}
		
		public void SetKey(string @as)
		{
			key = @as;
		}
		
		public string GetKey()
		{
			return key;
		}
	
		public void SetValue(string @as)
		{
			value = @as;
		}

		public string GetValue()
		{
			return value;
		}
	
		public void AppendValue(string @as)
		{
			// Continuation values are joined with a single space; the first value gets no leading
			// space.
			if (value.Length > 0)
				value += " ";

			value += @as;
		}
		
		public bool MatchesKey(string @as)
		{
			return BufferConverter.W(@as, key);
		}
	}
}
