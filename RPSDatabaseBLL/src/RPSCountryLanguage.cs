/*
 * Finds a country-language record by its exact Filename and maps it to a DTO. It comes in a
 * synchronous form and an asynchronous form, and both return null when nothing matches.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.BLL.StaticResources;
using RPSDatabase.EF;

namespace RPSDatabase.BLL
{
    public class RPSCountryLanguage
    {
        public static RPSCountryLanguageDTO GetByCountryLanguageFilename(string filename)
        {
            RPSCountryLanguageDTO retVal = null;

            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var data = ctx.CountryLanguage.FirstOrDefault(t => t.Filename.Equals(filename));
                if (data != null)
                {
                    retVal = RPSCountryLanguageAssembler.ToDTO(data);
                }
            }

            return retVal;
        }

        public static async Task<RPSCountryLanguageDTO> GetByCountryLanguageFilenameAsync(string filename)
        {
            RPSCountryLanguageDTO retVal = null;

            // The lookup itself runs synchronously; only the ReloadAsync that re-reads the found
            // row is awaited, so this form makes a second round trip to the database.
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var data = ctx.CountryLanguage.FirstOrDefault(t => t.Filename.Equals(filename));
                if (data != null)
                {
                    await ctx.Entry(data).ReloadAsync();
                    retVal = RPSCountryLanguageAssembler.ToDTO(data);
                }
            }

            return retVal;
        }
    }
}
