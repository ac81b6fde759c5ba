/*
 * Holds the revisions offered for one product and the revision currently chosen. The first entry
 * in the list is preselected.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant
{
  using Ixdalin.AccountAssistant.MvvmAcctAssistant.Models;
  using GalaSoft.MvvmLight;
  using System.Collections.Generic;
  using System.Linq;
  using Core.Enumerations;

  public class VersionViewModel : ViewModelBase
  {
    public List<Revision> AvailableRevisions { get; set; }

    public ProductIds ProductId { get; set; }

    public Revision SelectedRevision { get; set; }

    public VersionViewModel(List<Revision> availableRevisions, ProductIds productId)
    {
      this.AvailableRevisions = availableRevisions;
      this.ProductId = productId;
      // First throws on an empty list, so at least one revision must be supplied.
      this.SelectedRevision = availableRevisions.First();
    }
  }
}
