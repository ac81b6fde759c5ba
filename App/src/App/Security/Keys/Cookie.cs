using System;

namespace App.Security.Keys 
{
	// **********************************************************************************
	//  Cookie
	
	// This class defines a Cookie object.

	internal sealed class Cookie : FrameBase
	{
		private string domain;
		private string expires;
		private string name;
		private string path;
		private bool secure;
		private string value;
		private bool session;

		/// <summary>
		/// The first parameter supplies the cookie name and value; the attributes are found by case
		/// rules in MimeParameter. A parsed cookie is never a session cookie, and empty input
		/// returns null.
		/// </summary>
		public static Cookie ParseCookie(string text)
		{
			NameValueList parameters = MimeParameter.ParseParameters(text);
			if (parameters.S() > 0)
			{
				MimeParameter first = (MimeParameter) parameters.X(0);

				string name = first.GetName();
				string value = first.GetParamValue();
				string expires = MimeParameter.GetParameterValue(parameters, "expires");
				string domain = MimeParameter.GetParameterValue(parameters, "domain");
				string path = MimeParameter.GetParameterValue(parameters, "path");
				bool secure = MimeParameter.HasParameter(parameters, "secure");

				return new Cookie(name, value, expires, domain, path, secure, false);
			}		

			return null;
		}

		public Cookie() : this("", "", "", "", "", false, true)
		{
		}
	
		public Cookie(string name, string value) : this(name, value, "", "", "", false, true)
		{
		}

		public Cookie(string name, string value, string expires, string domain, string path, bool secure, bool session)
		{
			this.name = name;
			this.value = value;
			this.expires = expires;
			this.domain = domain;
			this.path = path;
			this.secure = secure;
			this.session = session;
		}

		public string GetName()
		{
			return name;
		}
		
		public string GetValue()
		{
			return value;
		}
		
		public string GetExpires()
		{
			return expires;
		}
		
		public string GetDomain()
		{
			return domain;
		}
		
		public string GetPath()
		{
			return path;
		}
		
		public bool IsSecure()
		{
			return secure;
		}
		
		public void SetName(string name)
		{
			this.name = name;
		}
		
		public void SetValue(string value)
		{
			this.value = value;
		}	
		
		public bool IsSession()
		{
			return session;
		}

		/// <summary>
		/// Comparison with a string matches the name only; comparison with a Cookie matches name,
		/// domain and path. GetHashCode is the base one, so equal cookies can hash differently.
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj is String)
			{
				return name.Equals((String)obj);
			}
			else if (obj is Cookie)
			{
				Cookie other = (Cookie)obj;
				return name.Equals(other.name) && domain.Equals(other.domain) && path.Equals(other.path);
			}

			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override String ToString()
		{
			return name + "=" + value;
		}

		public override Object Clone()
		{
			// A shallow copy, which is enough because all fields are strings or bools.
			return MemberwiseClone();
		}
	}
}
