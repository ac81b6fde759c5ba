using System;

namespace App.Security.Keys 
{
	// **********************************************************************************
	//  Cookie
	
	// This class defines a Cookie object.

	internal sealed class Cookie : FrameBase
	{
		private string s;
		private string K;
		private string t;
		private string C;
		private bool mv;
		private string r;
		private bool i;

		/// <summary>
		/// The first parameter supplies the cookie name and value; the attributes are found by case
		/// rules in MimeParameter. A parsed cookie is never a session cookie, and empty input
		/// returns null.
		/// </summary>
		public static Cookie ParseCookie(string b)
		{
			NameValueList c = MimeParameter.ParseParameters(b);
			if (c.S() > 0)
			{
				MimeParameter d = (MimeParameter) c.X(0);

				string e = d.GetName();
				string f = d.GetParamValue();
				string g = MimeParameter.GetParameterValue(c, "expires");
				string h = MimeParameter.GetParameterValue(c, "domain");
				string k = MimeParameter.GetParameterValue(c, "path");
				bool l = MimeParameter.HasParameter(c, "secure");

				return new Cookie(e, f, g, h, k, l, false);
			}		

			return null;
		}

		public Cookie() : this("", "", "", "", "", false, true)
		{
		}
	
		public Cookie(string @as, string by) : this(@as, by, "", "", "", false, true)
		{
		}

		public Cookie(string @as, string by, string ch, string ci, string cj, bool cm, bool cp)
		{
			t = @as;
			r = by;
			K = ch;
			s = ci;
			C = cj;
			mv = cm;
			i = cp;
		}

		public string GetName()
		{
			return t;
		}
		
		public string GetValue()
		{
			return r;
		}
		
		public string GetExpires()
		{
			return K;
		}
		
		public string GetDomain()
		{
			return s;
		}
		
		public string GetPath()
		{
			return C;
		}
		
		public bool IsSecure()
		{
			return mv;
		}
		
		public void SetName(string @as)
		{
			t = @as;
		}
		
		public void SetValue(string @as)
		{
			r = @as;
		}	
		
		public bool IsSession()
		{
			return i;
		}

		/// <summary>
		/// Comparison with a string matches the name only; comparison with a Cookie matches name,
		/// domain and path. GetHashCode is the base one, so equal cookies can hash differently.
		/// </summary>
		public override bool Equals(Object @as)
		{
			if (@as is String)
			{
				return t.Equals((String)@as);
			}
			else if (@as is Cookie)
			{
				Cookie by = (Cookie)@as;
				return t.Equals(by.t) && s.Equals(by.s) && C.Equals(by.C);
			}

			return base.Equals(@as);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override String ToString()
		{
			return t + "=" + r;
		}

		public override Object Clone()
		{
			// A shallow copy, which is enough because all fields are strings or bools.
			return MemberwiseClone();
		}
	}
}
