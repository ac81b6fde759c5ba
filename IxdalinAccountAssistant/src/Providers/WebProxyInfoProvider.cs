/*
 * Fetches the stored web proxy settings and maps them with AutoMapper into whatever type the
 * caller asks for.
 */
namespace Ixdalin.AccountAssistant.Providers
{
  using Ixdalin.RpsSystemData;

  using global::AutoMapper;

  public class WebProxyInfoProvider : IWebProxyInfoProvider
  {
    private readonly IMapper _mapper;
    private readonly IRpsSystemDataApi _rpsSystemDataApi;

    public WebProxyInfoProvider(IMapper mapper, IRpsSystemDataApi rpsSystemDataApi)
    {
      _mapper = mapper;
      _rpsSystemDataApi = rpsSystemDataApi;
    }

    public T GetWebProxyInfo<T>()
    {
      // The DTO is read again on every call, so nothing is cached.
      var proxy = _rpsSystemDataApi.GetWebProxyInfoDto();

      // An AutoMapper mapping from the proxy DTO to T must be configured, or Map fails at runtime.
      return _mapper.Map<T>(proxy);
    }
  }
}
