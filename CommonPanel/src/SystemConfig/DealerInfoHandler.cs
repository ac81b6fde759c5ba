/*
 * Maps the dealer record held through RSCDealer to and from the DealerInfo model field by field,
 * with the DTO's Name and WebSite becoming DealerName and Website.
 */
using Ixdalin.RpsSystemData.Interfaces.Model;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;

namespace CommonPanel.SystemConfig
{
    public class DealerInfoHandler
    {
        internal DealerInfo Get()
        {
            // When no record exists, the returned DealerInfo is empty rather than null.
            DealerInfo dealer = new DealerInfo();
            RSCDealerinfoDTO dto = RSCDealer.Get();
            if (dto != null)
            {
                dealer.Address = dto.Address;
                dealer.ContactName = dto.ContactName;
                dealer.DealerName = dto.Name;
                dealer.Email = dto.Email;
                dealer.LogoBytes = dto.LogoByteArray;
                dealer.PhoneNumber = dto.Phone;
                dealer.Website = dto.WebSite;
            }
            return dealer;
        }


        internal void Save(DealerInfo dealer)
        {
            RSCDealerinfoDTO dto = new RSCDealerinfoDTO();
            // A null dealer saves nothing.
            if (dealer != null)
            {
                dto.Address = dealer.Address;
                dto.ContactName = dealer.ContactName;
                dto.Name = dealer.DealerName;
                dto.Email = dealer.Email;
                dto.LogoByteArray = dealer.LogoBytes;
                dto.Phone = dealer.PhoneNumber;
                dto.WebSite = dealer.Website;
                // The record is always saved with ID 1. Add runs only when RSCDealer.Get finds
                // nothing; otherwise Change overwrites the existing record.
                dto.ID = 1;
                if (RSCDealer.Get() == null)
                {
                    RSCDealer.Add(dto);
                }
                else
                {
                    RSCDealer.Change(dto);
                }
            }
        }
    }
}
