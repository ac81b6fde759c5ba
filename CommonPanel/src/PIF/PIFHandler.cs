/*
 * Loads and stores a panel's configuration as a PIF byte blob. Each path maps the model panel type
 * to a database panel type, builds a panel object through STPanelFactory, gives it raw bytes and
 * parses them with FromPIF(false). The raw bytes come from the panel's stored record or from the
 * default for that type. The parsed panel then goes to a type-specific IPIFHandler chosen by
 * HandlerFactory. Reading fills the PanelConfiguration, and Update goes the other way, turning the
 * configuration back into bytes and saving the record.
 */
using System;
using System.Linq;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Model;
using BasePanel.Enums;
using CommonPanel.Helpers;
using BasePanel;
using PanelFactory;
using RPSDatabase.BLL;
using CommonPanel.PIF.US1B;
using CommonPanel.Validators;
using CommonPanel.PIF.US1BV3;
using CommonPanel.PIF.Interface;

namespace CommonPanel.PIF
{
    using RPSDatabase.BLL.DTO;

    public class PIFHandler
    {
        public PIFHandler()
        {

        }

        /// <summary>
        /// Common panel populate the necessary config information from PIF itself. 
        /// Because of differences in which item are shared between different panel support
        /// 
        /// </summary>
        /// <param name="panelConfig"></param>
        /// <param name="validationOptions"></param>
        public void GetPIF(PanelConfiguration panelConfig, out ValidationOptions validationOptions, bool newPanel)
        {
            // convert model panel type to enum panel type
            var dbPanelType = PanelTypeMapper.MapToDbPanelType(panelConfig.PanelType);
            // validationOptions stays null unless a handler is found and sets it, so for panel
            // types that HandlerFactory maps to null the caller gets null back.
            validationOptions = null;

            if (dbPanelType != RPSEnums.DBPanelTypes.eINVALID)
            {
                var panel = STPanelFactory.CreatePanel(dbPanelType);

                // The panel record is looked up by the configuration GUID only to copy its Name
                // into panel.Account.
                var item = RPSPanel.GetPanelByGUID(panelConfig.ConfigurationId.ToString());
                panel.Account = item.Name;

                // The stored bytes for this configuration are parsed in place by FromPIF, so
                // panel.Items holds the decoded items that LoadFromPIF reads.
                var dbDat = RPSDat.Get(panelConfig.ConfigurationId.ToString());
                panel.Items.RawPIF = dbDat.data;
                panel.Items.FromPIF(false);

                if (panel.Items != null)
                {
                    // HandlerFactory returns null for most PIX variants, so for those types
                    // nothing is copied into panelConfig and no error is raised.
                    var pifHandler = HandlerFactory(dbPanelType);

                    // populate all the necessary information from the pif. 
                    if (pifHandler != null)
                    {
                        pifHandler.LoadFromPIF(panelConfig, out validationOptions, panel, newPanel);
                    }
                }
                else
                {
                    throw new ArgumentNullException("Empty PIF");
                }
            }
            else
            {
                // Types that map to eINVALID are rejected here, whereas LoadDefaultPanelPIF
                // returns quietly in the same case.
                throw new InvalidCastException($"Panel type {dbPanelType} is not supported");
            }
        }

        /// <summary>
        /// Picks the item handler for a database panel type, with three outcomes. It returns null
        /// for eINVALID and for the PIX entries that only break, and a US1B or US1BV3 handler for
        /// the grouped types. Any other type throws ArgumentOutOfRangeException, so a type that
        /// PanelTypeMapper accepts but this switch omits fails here. Callers must check for null.
        /// </summary>
        private IPIFHandler HandlerFactory(RPSEnums.DBPanelTypes panelType)
        {
            IPIFHandler panelItemHandler = null;
            if (panelType != RPSEnums.DBPanelTypes.eINVALID)
            {
                switch (panelType)
                {
                    case RPSEnums.DBPanelTypes.eUS1BPIX00: break;
                    case RPSEnums.DBPanelTypes.eUS1BPIX02: break;
                    case RPSEnums.DBPanelTypes.eUS1BPIX01: break;
                    case RPSEnums.DBPanelTypes.eUS1BPIX04: break;
                    case RPSEnums.DBPanelTypes.eUS1BPIX05: break;
                    case RPSEnums.DBPanelTypes.eUS1BPIX06: break;
                    case RPSEnums.DBPanelTypes.eUS1BPIX07: break;
                    case RPSEnums.DBPanelTypes.eUS1BPIX08: break;
                    case RPSEnums.DBPanelTypes.eUS1BPIX09: break;
                    case RPSEnums.DBPanelTypes.eUS1BPIX10: break;
                    case RPSEnums.DBPanelTypes.eUS1BPIX11: break;
                    case RPSEnums.DBPanelTypes.eUS1BPIX20: break;
                    case RPSEnums.DBPanelTypes.eUS1BPIX30: break;
                    // PIX03 falls through to the V2 cases and shares the US1B handler, unlike the
                    // other PIX entries above.
                    case RPSEnums.DBPanelTypes.eUS1BPIX03:
                    case RPSEnums.DBPanelTypes.eUS1BV2:
                    case RPSEnums.DBPanelTypes.eUS1BV2OEM:
                        panelItemHandler = new US1BItemHandler();
                        break;

                    case RPSEnums.DBPanelTypes.eUS1BV3RF:
                    case RPSEnums.DBPanelTypes.eUS1BV3I:
                    case RPSEnums.DBPanelTypes.eUS1BV3DD:
                    case RPSEnums.DBPanelTypes.eUS1BV3:
                        panelItemHandler = new US1BV3ItemHandler();
                        break;

                    default:
                        throw new ArgumentOutOfRangeException();
                }

            }

            return panelItemHandler;
        }

        /// <summary>
        /// Rewrites the stored PIF of panelGuid from panelConfig. The existing bytes are parsed
        /// first, so the setter changes a full item set rather than building one from nothing. A
        /// missing record makes the call do nothing. adding is passed through to the handler.
        /// </summary>
        internal void Update(PanelConfiguration panelConfig, string panelGuid, bool adding)
        {
            var datItem = RPSDat.Get(panelGuid);
            if (datItem != null)
            {
                var dbPanelType = PanelTypeMapper.MapToDbPanelType(panelConfig.PanelType);
                var panel = STPanelFactory.CreatePanel(dbPanelType);
                panel.Items.RawPIF = datItem.data;
                panel.Items.FromPIF(false);

                var pifHandler = HandlerFactory(dbPanelType);
                if (pifHandler != null)
                {
                    // The bytes are replaced only when a handler exists; otherwise the record is
                    // saved with its original data.
                    datItem.data = pifHandler.WriteToPIF(panelConfig, panel, adding);
                }

                // The record passed to Change carries the configuration id as its GUID, which
                // differs from panelGuid if the two were not the same.
                datItem.GUID = (string)panelConfig.ConfigurationId;
                RPSDat.Change(datItem);
            }
        }

        /// <summary>
        /// Works like GetPIF, but reads the default PIF for panelType, keyed by the enum's integer
        /// value, instead of a stored configuration. It also uses the panelType argument rather
        /// than panelConfig.PanelType. An invalid type returns with validationOptions null and
        /// throws nothing.
        /// </summary>
        internal void LoadDefaultPanelPIF(PanelConfiguration panelConfig, out ValidationOptions validationOptions,
            PanelType panelType, bool newPanel)
        {
            // convert model panel type to enum panel type
            var dbPanelType = PanelTypeMapper.MapToDbPanelType(panelType);
            validationOptions = null;

            if (dbPanelType != RPSEnums.DBPanelTypes.eINVALID)
            {
                var panel = STPanelFactory.CreatePanel(dbPanelType);

                var defaultDat = RPSDefaultDat.Get((int) dbPanelType);
                panel.Items.RawPIF = defaultDat.data;
                panel.Items.FromPIF(false);

                if (panel.Items != null)
                {
                    var pifHandler = HandlerFactory(dbPanelType);

                    // populate all the necessary information from the pif. 
                    if (pifHandler != null)
                    {
                        pifHandler.LoadFromPIF(panelConfig, out validationOptions, panel, newPanel);
                    }
                }
            }
        }
    }
}
