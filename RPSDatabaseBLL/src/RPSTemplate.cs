/*
 * Inserts and lists template rows, opening a new RPSContext for each call. Add converts the DTO,
 * saves it and then raises an Add event through the shared EventThrower. GetAll maps the whole
 * Templates set while the context is still open.
 */
using System.Collections.Generic;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;

namespace RPSDatabase.BLL
{
    public partial class RPSTemplate
    {
        #region Add
        public static void Add(TemplateDTO templateDto, string panelGuid)
        {
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                var newTemplateDB = templateDto.ToEntity();

                db.Templates.Add(newTemplateDB);
                db.SaveChanges();

                // The event is raised only after the save succeeds; a failing save throws before
                // the event is reached.
                RPSDatabase.BLL.Events.EventThrower.ThrowOneEvent(RPSDatabase.BLL.Events.RPSEventType.Add, templateDto);


            }
        }
        #endregion
       
       

        #region Get All
        public static List<TemplateDTO> GetAll()
        {
            List<TemplateDTO> returnVal = null;
            using (RPSContext db = new RPSContext(EFManager.ConnectionString()))
            {
                returnVal = TemplateAssembler.ToDTOs(db.Templates);
            }
            return returnVal;

        }
        #endregion

      
        
    }
}
