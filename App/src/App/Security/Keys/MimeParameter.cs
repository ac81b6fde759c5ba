using System;

namespace App.Security.Keys
{
	// **********************************************************************************
	//  MimeParameter

	internal sealed class MimeParameter
	{
		/// <summary>
		/// Trims whitespace and then strips at most one quote at each end, independently, over the
		/// range [b, e).
		/// </summary>
		private static string TrimSegment(char[] a, int b, int e, bool f, bool g) 
		{
			if (f) 
			{
				while (b < a.Length && System.Char.IsWhiteSpace(a[b])) b++;
				while (e > b && System.Char.IsWhiteSpace(a[e - 1])) e--;
			}
			if (g) 
			{
				if (b < e && a[b] == '"') b++;
				if (b < e && a[e - 1] == '"') e--;
			}
			
			return new String(a, b, e - b);
		}
		public static NameValueList ParseParameters(string a) 
		{
			return ParseSegments(a, ';');
		}
		
		private static string DecodeExtendedValue(string a, string b, string e) 
		{
			// Percent escapes are decoded as two hex digits after '%'; a '%' near the end reads
			// past the array bounds.
			byte[] f = BufferConverter.JD(a);
			ByteAccumulator g = new ByteAccumulator();
			g.c(b);			
			for (int h = 0; h < f.Length;) 
			{
				byte i = f[h++];
				if (i == '%') 
				{
					i = UrlEncoder.h(f, h);
					h += 2;
				}
				g.l(i);
			}
			
			return g.V();
		}
		
		public static NameValueList ParseSegments(string a, char b) 
		{
			NameValueList e = new NameValueList();
			int f = 0, g = 0, h = 0;
			string i = "";
			String j = "";
			bool o = false;
			char[] q = new char[0];

			if (a != null && a.Length > 0) 
			{
				q = a.ToCharArray();
			}
			
			for (g = h = 0; h < q.Length; h++) 
			{
				char r = q[h];
				// State 0 reads a name up to '='; a ';' there skips a bare token such as "secure".
				// State 1 reads a value up to the separator outside quotes.
				switch (f) 
				{
					case 0:
						if (r == ';') 
						{ 
							g = h + 1;
						} 
						else if (r == '=') 
						{
							i = TrimSegment(q, g, h, true, false);
							g = h + 1;
							f = 1;
						}
						break;
					case 1:
						if (r == '"') 
						{ 
							o = !o; 
						} 
						else if (r == b && !o) 
						{
							j = TrimSegment(q, g, h, true, true);
							e.P(new MimeParameter(i, j));
							g = h + 1;
							f = 0;
						}
						break;
				}
			}
			// A value still open at the end of the input is added, so the last pair needs no
			// trailing separator.
			if (f == 1)
			{
				j = TrimSegment(q, g, h, true, true);
				e.P(new MimeParameter(i, j));
			}

			string s, t, w;
			s = t = w = "";
			MimeParameter x = null;
			for (int y = 0; y < e.S(); y++) 
			{
				MimeParameter z = (MimeParameter) e.X(y);
				i = z.GetName();
				j = z.GetParamValue();
				// A name like "title*0" starts a continuation series; later parts whose names
				// share the prefix are appended to it and removed.
				int @as = i.IndexOf("*0");
				if (@as > 0) 
				{
					s = BufferConverter.P(i, 0, @as + 1);
					x = z;
					z.SetName(BufferConverter.P(i, 0, @as));
				}
				if (i.EndsWith("*")) 
				{
					if (@as < 0)
						z.SetName(BufferConverter.P(i, 0, i.Length - 1));

					int by, ch;
					by = j.IndexOf('\'', 0);
					ch = j.IndexOf('\'', by + 1);
					// Extended values have the form charset'language'text; both quotes are needed,
					// and the charset must be non-empty.
					if (by > 0 && ch > by) 
					{
						t = BufferConverter.P(j, 0, by);
						w = BufferConverter.P(j, by + 1, ch);
						j = BufferConverter.S(j, ch + 1);
						z.charset = t;
						z.language = w;
					}
					z.isExtended = true;
					z.SetParamValue(j);
				}
				if (x != null && @as < 0) 
				{
					if (i.StartsWith(s)) 
					{
						x.SetParamValue(x.GetParamValue() + j);
						e.A(y);
					} 
					else 
					{
						x = null;
						s = "";
					}
					// The index steps back so the next pass revisits the same position, whether
					// after a removal or after a series is closed.
					y--;
				}
			}

			// Decoding runs only after continuations are merged, so escapes split across parts
			// decode together.
			for (int y = 0; y < e.S();y++) 
			{
				MimeParameter z = (MimeParameter) e.X(y);
				if (z.isExtended == true)
					z.ApplyDecoding();
			}
			return e;
		}
							
		public static bool HasParameter(NameValueList a, string b) 
		{
			for(int e = 0; e < a.S(); e++) 
			{
				MimeParameter f = (MimeParameter) a.X(e);

				if (f.MatchesName(b))
					return true;
			}
			
			return false;
		}

		public static string GetParameterValue(NameValueList a, string b) 
		{
			for (int e = 0; e < a.S(); e++) 
			{
				MimeParameter f = (MimeParameter) a.X(e);

				if (f.MatchesName(b))
					return f.GetParamValue();
			}
			
			// A missing parameter returns an empty string, never null.
			return "";
		}

		private string name = "";
		private string value = "";
		private bool isExtended = false;
		private string charset;
		private string language;

		public MimeParameter(string a, string b) 
		{
			name = a;
			value = b;
		}
		
		public void SetName(string a) 
		{
			name = a;
		}
		
		public string GetName() 
		{
			return name;
		}

		public void SetParamValue(string a) 
		{
			value = a;
		}

		public string GetParamValue() 
		{
			return value;
		}
		
		public bool MatchesName(string a) 
		{
			return BufferConverter.W(a, name);
		}
		
		public override String ToString() 
		{
			return name + "=\"" + value + '"';
		}

		private void ApplyDecoding() 
		{
			if (!isExtended) return;
			value = DecodeExtendedValue(value, charset, language);
		}
	}
}
