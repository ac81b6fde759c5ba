using System;

namespace App.Security.Keys
{
	// **********************************************************************************
	//  Firewall
	
	// This class defines firewall properties.

	internal sealed class FirewallSettings : FrameBase
	{
		private bool connected = false;
		/// <summary>
		/// The Authorization text is built from User and Password, so each setter rebuilds it; a
		/// value set directly is overwritten by the next User or Password change.
		/// </summary>
		private string authorization = "";
		private string host = "";
		private string password = "";
		private int port = 0;
		private int firewallType = 0;
		private string user = "";
		private bool autoDetect = false;
		private string clientName = "";
		
		public FirewallSettings()
		{
		}

		public string GetAuthorization()
		{
			return authorization;
		}
		
		public string GetHost()
		{
			return host;
		}
		
		public string GetPassword()
		{
			return password;
		}

		public int GetPort()
		{
			return port;
		}

		public int GetFirewallType()
		{
			return firewallType;
		}
		
		public string GetUser()
		{
			return user;
		}

		public bool IsConnected()
		{
			return connected;
		}
		
		public bool GetAutoDetect()
		{
			return autoDetect;
		}
		
		public string GetClientName()
		{
			return clientName;
		}
		
		public void SetAuthorization(string b)
		{
			// Every setter except ClientName throws error 211 while connected, so the settings
			// stay fixed for a live connection.
			if (connected)
				throw new CertificateException(211, "Cannot change Firewall Authorization while connected.");

			authorization = (b != null) ? b : "";
		}
		
		public void SetHost(string b)
		{
			if (connected)
				throw new CertificateException(211, "Cannot change Firewall Host while connected.");

			host = (b != null) ? b : "";
		}
		
		public void SetPassword(string b)
		{
			if (connected)
				throw new CertificateException(211, "Cannot change Firewall Password while connected.");

			password = (b != null) ? b : "";
			UpdateAuthorization();
		}

		public void SetPort(int b)
		{
			if (connected)
				throw new CertificateException(211, "Cannot change Firewall Port while connected.");

			port = b;
		}

		public void SetFirewallType(int b)
		{
			if (connected)
				throw new CertificateException(211, "Cannot change Firewall Type while connected.");
					
			firewallType = b;
			// The default port is applied only when none was set: 80 for type 1, otherwise 1080. A
			// later type change keeps that port.
			if (port == 0)
				port = (b == 1) ? 80 : 1080;
		}
		
		public void SetUser(string b)
		{
			if (connected)
				throw new CertificateException(211, "Cannot change Firewall User while connected.");

			user = (b != null) ? b : "";
			UpdateAuthorization();
		}

		public void SetAutoDetect(bool b)
		{
			if (connected)
				throw new CertificateException(211, "Cannot change Firewall AutoDetect while connected.");

			autoDetect = b;
		}

		public void SetClientName(string b)
		{
			clientName = b;
		}
		
		private void UpdateAuthorization()
		{
			// Clearing both User and Password clears Authorization; one non-empty field still
			// produces "user:" or ":password".
			if (user.Length == 0 && password.Length == 0)			
			{
				authorization = "";
				return;
			}
			
			UrlEncoder by = new UrlEncoder(null, new Object());
			by.r = 1;
			by.V(BufferConverter.c(user + ":" + password));
			try
			{
				by.Xg(2);
			}
			catch (CertificateException) {}
			authorization = BufferConverter.h(by.I());
		}

		public void SetConnected(bool b)
		{
			connected = b;
		}
	}
}
