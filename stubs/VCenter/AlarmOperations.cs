// Stands in for vCenter: the alarm manager; an event alarm turns red or green on an entity when
// an event its expression names is raised there.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal partial class VimOperations
    {
        private object CreateAlarm(XElement request, Session session)
        {
            var entity = m_inventory.Get(request.Element(V + "entity"));
            var spec = request.Element(V + "spec");
            if (AlarmsOn(entity).Any(a => a.Get("info").Text("name") == spec.Text("name")))
            {
                throw new VimFault("DuplicateName", "The name '" + spec.Text("name") + "' already exists.", new XElement(V + "name", spec.Text("name")));
            }
            var alarm = m_inventory.Add("Alarm");
            alarm.Set("info", Xml.Typed(V + "info", "AlarmInfo", spec.Elements(),
                new XElement(V + "key", alarm.Id),
                Xml.Mor(V + "alarm", alarm),
                Xml.Mor(V + "entity", entity),
                new XElement(V + "lastModifiedTime", VirtualMachines.Now()),
                new XElement(V + "lastModifiedUser", session.UserName)));
            var created = RaiseEvent("AlarmCreatedEvent", null, session.UserName, "Created alarm '" + spec.Text("name") + "' on " + entity.Name,
                AlarmArgument(alarm, spec.Text("name")), EntityArgument(entity));
            alarm.Get("info").Add(new XElement(V + "creationEventId", created.Text("key")));
            return Xml.Mor(V + "returnval", alarm);
        }

        private object RemoveAlarm(ManagedObject alarm, Session session)
        {
            var info = alarm.Get("info");
            var entity = m_inventory.Find(info.Text("entity"));
            foreach (var holder in m_inventory.OfType("ManagedEntity").Where(e => e.Get("triggeredAlarmState") != null))
            {
                holder.Get("triggeredAlarmState").Elements().Where(s => s.Text("alarm") == alarm.Id).Remove();
            }
            m_inventory.Remove(alarm);
            RaiseEvent("AlarmRemovedEvent", null, session.UserName, "Removed alarm '" + info.Text("name") + "' on " + entity?.Name,
                AlarmArgument(alarm, info.Text("name")), entity == null ? null : EntityArgument(entity));
            return null;
        }

        /// <summary>
        /// The alarms set on the entity; all alarms without one.
        /// </summary>
        private object GetAlarm(XElement request)
        {
            var entity = request.Element(V + "entity") == null ? null : m_inventory.Get(request.Element(V + "entity"));
            var alarms = entity == null ? m_inventory.OfType("Alarm") : AlarmsOn(entity);
            return alarms.Select(a => Xml.Mor(V + "returnval", a)).ToArray();
        }

        /// <summary>
        /// The state on the entity of each alarm set on it or above it: what an event last set
        /// off there, else green (gray when the alarm is disabled).
        /// </summary>
        private object GetAlarmState(XElement request)
        {
            var entity = m_inventory.Get(request.Element(V + "entity"));
            var triggered = entity.Get("triggeredAlarmState")?.Elements().ToList() ?? new List<XElement>();
            var states = new List<XElement>();
            foreach (var alarm in new[] { entity }.Concat(Ancestors(entity)).SelectMany(AlarmsOn))
            {
                var state = triggered.FirstOrDefault(s => s.Text("alarm") == alarm.Id);
                var info = alarm.Get("info");
                states.Add(state?.Renamed(V + "returnval") ?? new XElement(V + "returnval",
                    new XElement(V + "key", alarm.Id + "." + entity.Id),
                    Xml.Mor(V + "entity", entity),
                    Xml.Mor(V + "alarm", alarm),
                    new XElement(V + "overallStatus", info.Text("enabled") == "false" ? "gray" : "green"),
                    new XElement(V + "time", info.Text("lastModifiedTime")),
                    new XElement(V + "acknowledged", "false")));
            }
            return states.ToArray();
        }

        private IEnumerable<ManagedObject> AlarmsOn(ManagedObject entity)
        {
            return m_inventory.OfType("Alarm").Where(a => a.Get("info").Text("entity") == entity.Id);
        }

        private static XElement AlarmArgument(ManagedObject alarm, string name)
        {
            return new XElement(V + "alarm", new XElement(V + "name", name), Xml.Mor(V + "alarm", alarm));
        }

        private static XElement EntityArgument(ManagedObject entity)
        {
            return new XElement(V + "entity", new XElement(V + "name", entity.Name), Xml.Mor(V + "entity", entity));
        }

        /// <summary>
        /// Each enabled alarm whose event expression matches the event sets its status on the
        /// event's entity, when that is the alarm's entity or below it (on the alarm's entity
        /// for an event about none): red and yellow are kept in the entity's
        /// triggeredAlarmState, green clears it.
        /// </summary>
        private void TriggerAlarms(XElement raised)
        {
            var about = EventEntity(raised);
            foreach (var alarm in m_inventory.OfType("Alarm").ToList())
            {
                var info = alarm.Get("info");
                var alarmEntity = m_inventory.Find(info.Text("entity"));
                var entity = about ?? alarmEntity;
                if (info.Text("enabled") != "true" || alarmEntity == null || !InScope(entity, new XElement(V + "entity", new XElement(V + "entity", alarmEntity.Id))))
                {
                    continue;
                }
                foreach (var expression in EventExpressions(info.Element(V + "expression")).Where(e => ExpressionMatches(e, raised)))
                {
                    var triggered = entity.Get("triggeredAlarmState");
                    if (triggered == null)
                    {
                        entity.Set("triggeredAlarmState", triggered = Xml.Typed(V + "triggeredAlarmState", "ArrayOfAlarmState"));
                    }
                    triggered.Elements().Where(s => s.Text("alarm") == alarm.Id).Remove();
                    string status = expression.Text("status") ?? "red";
                    if (status == "red" || status == "yellow")
                    {
                        triggered.Add(new XElement(V + "AlarmState",
                            new XElement(V + "key", alarm.Id + "." + entity.Id),
                            Xml.Mor(V + "entity", entity),
                            Xml.Mor(V + "alarm", alarm),
                            new XElement(V + "overallStatus", status),
                            new XElement(V + "time", raised.Text("createdTime")),
                            new XElement(V + "acknowledged", "false"),
                            new XElement(V + "eventKey", raised.Text("key"))));
                    }
                }
            }
        }

        private static IEnumerable<XElement> EventExpressions(XElement expression)
        {
            if (expression == null)
            {
                return Enumerable.Empty<XElement>();
            }
            return expression.TypeName() == "EventAlarmExpression" ? new[] { expression } : expression.Children("expression").SelectMany(EventExpressions);
        }

        private static bool ExpressionMatches(XElement expression, XElement raised)
        {
            string type = expression.Text("eventType");
            string typeId = expression.Text("eventTypeId");
            return type != null && type.Split('.').Last() == raised.TypeName()
                && (typeId == null || typeId == (raised.Text("eventTypeId") ?? "vim.event." + raised.TypeName()));
        }
    }
}
