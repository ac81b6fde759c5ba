namespace CommonPlatformClient
{
	/// <summary>
	/// Proxy settings that every platform client takes before its first request.
	/// </summary>
	public interface ICommonPlatformClient
	{
		void ConfigureProxy(string proxyUrl, int proxyPort, string proxyUserName, string proxyPassword, string proxyDomain);

		void ConfigureProxy(string proxyUrl, int proxyPort);
	}
}
