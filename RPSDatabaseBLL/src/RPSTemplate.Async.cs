/*
 * Inserts one template row built by TemplateAssembler in its own short-lived context, then raises
 * an Add event carrying the original DTO. The event is raised only if SaveChangesAsync did not
 * throw, and no check for an existing row is made.
 */
using System.Data.Entity;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.BLL.Events;
using RPSDatabase.EF;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RPSDatabase.BLL
{
    public partial class RPSTemplate
    {
        public static async Task AddAsync(TemplateDTO templateDto, string panelGuid)
        {
            using (var ctx = new RPSContext(EFManager.ConnectionString()))
            {
                var entity = TemplateAssembler.ToEntity(templateDto);
                ctx.Templates.Add(entity);
                ctx.Entry(entity).State = EntityState.Added;

                await ctx.SaveChangesAsync();
                EventThrower.ThrowOneEvent(RPSEventType.Add, templateDto);
            }
        }

    }
}
