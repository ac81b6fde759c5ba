using System;
using System.IdentityModel.Tokens.Jwt;
using System.Threading;
using System.Threading.Tasks;
using GraphQL;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json.Linq;
using NLog;

namespace CommonPlatformClient
{
	/// <summary>
	/// Data connection to one cellular device through the platform's WebConnect hub. The customer
	/// token is read with the credential service; its payload names the customer's cloud client
	/// (clientId, clientSecret), whose token finds the device by MEID over GraphQL and opens the
	/// hub. The hub reports the device state with ReceiveStatus (WC100 connecting, WC101
	/// connected, WC201 gone), hands device bytes in with ReceiveData and takes them with SendData.
	/// </summary>
	public class MobileWebConnectClient : GraphApiClientBase
	{
		private const string DeviceQuery = "query Device($meid: String!) { device(meid: $meid) { id webConnectUrl } }";

		private readonly ICredentialClient _credentialClient;
		private readonly object _statusLock = new object();
		private string _customerToken;
		private string _meid;
		private HubConnection _hubConnection;
		private string _lastStatusCode;
		private string _lastStatusMessage;
		private bool _deviceConnected;

		public MobileWebConnectClient(ILogger logger, ICredentialClient credentialClient) : base(logger)
		{
			_credentialClient = credentialClient ?? throw new ArgumentNullException(nameof(credentialClient));
			Logger.Trace("Creating MobileWebConnectClient");
		}

		public void ConfigureAuthorization(string oauthUrl, string clientId, string clientSecret, string graphUrlEndpoint, string customerToken, string meid)
		{
			if (string.IsNullOrEmpty(customerToken))
			{
				throw new ArgumentException("'customerToken' cannot be null or empty.", nameof(customerToken));
			}
			if (string.IsNullOrEmpty(meid))
			{
				throw new ArgumentException("'meid' cannot be null or empty.", nameof(meid));
			}

			ConfigureAuthorization(oauthUrl, clientId, clientSecret, graphUrlEndpoint);
			_customerToken = customerToken;
			_meid = meid;
		}

		/// <summary>
		/// startupRetryCount is the number of extra hub start attempts, one second apart. Returns
		/// once the device reports WC101; any other final status disconnects and throws.
		/// </summary>
		public async Task ConnectAsync(Action<byte[]> dataCallback, bool autoReconnect, int startupRetryCount, string port)
		{
			if (dataCallback == null)
			{
				throw new ArgumentNullException(nameof(dataCallback));
			}

			CredentialResult credential = await _credentialClient.ReadAsync(new JwtSecurityToken(_customerToken));
			if (!credential.Success)
			{
				throw new InvalidOperationException("Customer token was not accepted, expires: " + credential.Expires);
			}

			JwtSecurityToken token = await GetCloudClientTokenAsync((string)credential.Payload["clientId"], (string)credential.Payload["clientSecret"]);

			GraphQLResponse<JObject> device = await SendQueryAsync<JObject>(token, new GraphQLRequest(DeviceQuery, new { meid = _meid }));
			if (device.Errors != null && device.Errors.Length > 0)
			{
				throw new InvalidOperationException("Device query failed: " + device.Errors[0].Message);
			}
			string hubUrl = (string)device.Data?.SelectToken("device.webConnectUrl");
			if (string.IsNullOrEmpty(hubUrl))
			{
				throw new InvalidOperationException("No cellular device found for MEID " + _meid);
			}

			lock (_statusLock)
			{
				_lastStatusCode = null;
				_lastStatusMessage = null;
			}

			var builder = new HubConnectionBuilder()
				.WithUrl(hubUrl + "?port=" + Uri.EscapeDataString(port ?? string.Empty), options =>
				{
					options.Headers.Add("Authorization", "Bearer " + token.RawData);
					options.SkipNegotiation = true;
					options.Transports = HttpTransportType.WebSockets;
					if (UseProxy)
					{
						options.Proxy = Proxy;
					}
				});
			if (autoReconnect)
			{
				builder = builder.WithAutomaticReconnect();
			}
			_hubConnection = builder.Build();

			_hubConnection.On<string, string>("ReceiveStatus", ReceiveStatus);
			_hubConnection.On<byte[]>("ReceiveData", data => dataCallback(data));
			_hubConnection.Closed += error =>
			{
				Logger.Info("WebConnect closed {0}", error?.Message);
				_deviceConnected = false;
				return Task.CompletedTask;
			};

			for (int retries = startupRetryCount; ; retries--)
			{
				try
				{
					await _hubConnection.StartAsync();
					break;
				}
				catch (Exception ex) when (retries > 0)
				{
					Logger.Warn(ex, "Starting the WebConnect connection failed, {0} retries left", retries);
					await Task.Delay(1000);
				}
			}

			await WaitForDeviceConnectAsync();
		}

		/// <summary>
		/// Waits up to about 100 s while no status or WC100 has arrived.
		/// </summary>
		private async Task WaitForDeviceConnectAsync()
		{
			string code = null, message = null;
			for (int i = 0; i <= 100; i++)
			{
				lock (_statusLock)
				{
					code = _lastStatusCode;
					message = _lastStatusMessage;
				}
				if (code != null && !string.Equals("WC100", code, StringComparison.OrdinalIgnoreCase))
				{
					break;
				}
				await Task.Delay(1000);
			}

			if (code == "WC101")
			{
				_deviceConnected = true;
				Logger.Info("Connected to the device through WebConnect");
				return;
			}

			await DisconnectAsync();
			throw new InvalidOperationException($"Unable to connect to the device. Last Status Code: {code} Last Status Message: {message}");
		}

		private void ReceiveStatus(string code, string message)
		{
			lock (_statusLock)
			{
				_lastStatusCode = code;
				_lastStatusMessage = message;
			}
			Logger.Debug("WebConnect status {0}: {1}", code, message);

			if (code == "WC201")
			{
				_deviceConnected = false;
				Task.Run(() => DisconnectAsync());
			}
		}

		public async Task SendAsync(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(nameof(data));
			}
			HubConnection hub = _hubConnection;
			if (hub == null || hub.State != HubConnectionState.Connected || !_deviceConnected)
			{
				throw new InvalidOperationException("Device not connected");
			}

			await hub.InvokeAsync("SendData", data);
		}

		public async Task DisconnectAsync()
		{
			HubConnection hub = Interlocked.Exchange(ref _hubConnection, null);
			_deviceConnected = false;
			if (hub != null)
			{
				await hub.StopAsync();
				await hub.DisposeAsync();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				DisconnectAsync().GetAwaiter().GetResult();
			}
			base.Dispose(disposing);
		}
	}
}
