/*
 * Pairs the CBS service client chosen by a resolver with a text reason naming the branch that
 * chose it.
 */
namespace Ixdalin.AccountAssistant.Providers
{
  using RpsConfigurationServices.Interfaces;

  public class CbsClientResult
  {
    public ICbsServiceClient CbsServiceClient { get; set; }
    public string Reason { get; set; }
  }
}
