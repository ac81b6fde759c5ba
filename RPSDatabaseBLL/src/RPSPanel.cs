/*
 * Reads and writes panel rows, opening a short-lived RPSContext for each call from EFManager's
 * shared connection string. Lookups find a panel by name or GUID, then fetch its panel type in a
 * separate query and hand both to the assembler to build an extended DTO. Add and Change save an
 * entity converted from a DTO and, only after the save succeeds, notify subscribers of
 * OnChangeStateData through ThrowOneEvent. Add can also seed the panel's DAT data from the default
 * data row that matches its panel type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;
using RPSDatabase.BLL.DTOAssembler;
using System.Data;
using System.Data.Entity;
using RPSDatabase.BLL.Events;

namespace RPSDatabase.BLL
{
    public partial class RPSPanel
    {
        public delegate void ChangeStateData(DBEventItems oneCSDE);
        /// <summary>
        /// Static event raised after Add or Change saves; handlers receive a DBEventItems that
        /// carries the DTO and the kind of change.
        /// </summary>
        public static event RPSBaseBLL.ChangeStateData OnChangeStateData;

        public static int GetCount()
        {
            int counter = 0;
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
               counter =  db.Panels.Count();
            }
            return counter;
        }

        /// <summary>
        /// Returns the first panel whose Name equals panelName, or null for a blank name or no
        /// match. The panel type is read in a second query and may be null if no type row has the
        /// panel's PanelType id.
        /// </summary>
        public static PanelDTO Get(string panelName, bool deepLoad)
        {
            PanelDTO returnVal = null;
            if (!string.IsNullOrWhiteSpace(panelName))
            {
                using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
                {

                    Panel panelToGet = db.Panels.FirstOrDefault(p => p.Name.Equals(panelName));
                    if (panelToGet != null)
                    {
                        var getPNltype = db.PanelTypes.FirstOrDefault(t => t.PanelTypeID == panelToGet.PanelType);
                        returnVal = RPSDatabase.BLL.DTOAssembler.PanelAssembler.ToDTOExtend(panelToGet, getPNltype);
                    }

                }

            }
            return returnVal;
        }

        public static PanelDTO GetPanelByName(string panelName)
        {
            PanelDTO returnVal = null;
            if (!string.IsNullOrWhiteSpace(panelName))
            {
                using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
                {

                    Panel panelToGet = db.Panels.FirstOrDefault(p => p.Name.Equals(panelName));
                    if (panelToGet != null)
                    {
                        var getPNltype = db.PanelTypes.FirstOrDefault(t => t.PanelTypeID == panelToGet.PanelType);
                        returnVal = RPSDatabase.BLL.DTOAssembler.PanelAssembler.ToDTOExtend(panelToGet, getPNltype);
                    }

                }

            }
            return returnVal;
        }

        /// <summary>
        /// Follows the same path as the name lookup, but matches on the GUID column.
        /// </summary>
        public static PanelDTO GetPanelByGUID(string panelGUID)
        {
            PanelDTO returnVal = null;
            if (!string.IsNullOrWhiteSpace(panelGUID))
            {
                using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
                {
                    Panel panelToGet = db.Panels.FirstOrDefault(p => p.GUID.Equals(panelGUID));
                    if (panelToGet != null)
                    {
                        var getPNltype = db.PanelTypes.FirstOrDefault(t => t.PanelTypeID == panelToGet.PanelType);
                        returnVal = RPSDatabase.BLL.DTOAssembler.PanelAssembler.ToDTOExtend(panelToGet, getPNltype);
                    }

                }

            }
            return returnVal;
        }

        /// <summary>
        /// Returns the name of the panel type with this id. When the query throws, including when
        /// no row matches and Name is read from null, the fallback text is returned instead.
        /// </summary>
        private static string GetPanelType(int? panelType)
        {
            try
            {
                using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
                {
                    return db.PanelTypes.FirstOrDefault(t => t.PanelTypeID == panelType).Name;
                }
            }
            catch { }
            return "UNKNOW";
        }
        /// <summary>
        /// Maps every panel together with the whole panel type set while the context is still open,
        /// since the assembler receives the DbSets rather than loaded lists.
        /// </summary>
        public static List<PanelDTO> GetAll(bool deepLoad)
        {
            List<PanelDTO> returnVal = null;
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
             
                returnVal = PanelAssembler.ToDTOExtents(db.Panels, db.PanelTypes);


            }
            return returnVal;
        }


        public static bool Add(PanelDTO panelToAdd, bool deepAdd)
        {
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                var newPanelEF = panelToAdd.ToEntity();
                // check xem có tồn tại chưa nếu chưa thì thêm
                if (db.Panels.Where(p => p.GUID.Equals(panelToAdd.GUID)).SingleOrDefault() == null)
                {
                    db.Panels.Add(newPanelEF);
                   

                    if (deepAdd)//sâu thì sẽ tìm và lấy cái dữ liệu mặc định tương ứng cho nó
                    {
                        // With deepAdd, a DAT row keyed by the new GUID copies the data of the
                        // default row whose PIF data file and panel type id both match the panel's
                        // type. If either lookup finds nothing, only the panel is inserted.
                        var panelMode = db.PanelTypes.Where(p => p.PanelTypeID == panelToAdd.PanelType).SingleOrDefault();
                        if (panelMode != null)
                        {
                            var dataPanelDefault = db.DefaultDat.Where(p => p.PIFDATAFILE.Equals(panelMode.PIFDataFile) && p.PANELTYPEID.Equals(panelMode.PanelTypeID)).SingleOrDefault();
                            if (dataPanelDefault != null)
                            {
                                // thêm vào
                                DAT _dat = new DAT();
                                _dat.GUID = panelToAdd.GUID;
                                _dat.data = dataPanelDefault.data;

                                db.DAT.Add(_dat);
                            }
                        }
                    }
                    // The panel and the optional DAT row are written in this one save, so both are
                    // inserted together or neither is.
                    db.SaveChanges();
                    ThrowOneEvent(RPSEventType.Add, panelToAdd);
                    return true;
                }
            }
            return false;
        }

        public static bool Change(PanelDTO onePanel)
        {
            bool returnVal = false;
            // The detached entity is attached and marked Modified, so the save updates every
            // mapped column from the DTO without loading the row first. The event is raised after
            // the save whatever count it returns.
            Panel onePanelDB = onePanel.ToEntity();
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                db.Panels.Attach(onePanelDB);
                db.Entry(onePanelDB).State = EntityState.Modified;
                returnVal = db.SaveChanges() > 0;
                ThrowOneEvent(RPSEventType.Change, onePanel);
            }
            return returnVal;
        }
        
        #region Private Methods
        /// <summary>
        /// Does nothing when no handler is subscribed. ListType records the runtime type of the
        /// item, for example PanelDTO for panel changes.
        /// </summary>
        private static void ThrowOneEvent(RPSEventType eventType, object item)
        {
            if (OnChangeStateData != null)
            {
                DBEventItems changeEvent = new DBEventItems();
                changeEvent.ListType = item.GetType();
                changeEvent.StateEventType = eventType;
                if (item != null)
                {
                    changeEvent.Item = item;
                }
                OnChangeStateData(changeEvent);
            }
        }
        #endregion
    }
}
