/*
 * Extension methods for VcdEDiaryAssessmentModel that check whether its child collections hold any
 * items and that append items to them. Each Add method creates its target collection on first use,
 * so callers can add to a new or deserialized model whose collections are still null. Each Has
 * method treats a null collection the same as an empty one. Null items are dropped without raising
 * an error.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Lanretor.Vcd.Models.EDiaryV2;

namespace Lanretor.Vcd.Models.EDiaryV2.Extensions
{

    public static class VcdEDiaryAssessmentExtensions
    {

        /// <summary>
        /// True only when Sessions is non-null and has at least one element; for a null collection
        /// the lifted bool is null, and comparing it with true yields false.
        /// </summary>
        public static bool HasSessions(this VcdEDiaryAssessmentModel model) => model.Sessions?.Any() == true;


        public static void AddSession(this VcdEDiaryAssessmentModel model, VcdEDiaryAssessmentSessionModel session)
        {
            // A null session is ignored without error, and the collection is neither created nor
            // changed.
            if (session == null) return;

            // The list is created on the first add and later calls append to the same instance;
            // duplicates are not checked, so adding the same session twice stores it twice.
            model.Sessions = model.Sessions ?? new System.Collections.Generic.List<VcdEDiaryAssessmentSessionModel>();
            model.Sessions.Add(session);
        }


        public static bool HasSpirometryTests(this VcdEDiaryAssessmentModel model) => model?.SpirometryTests?.Any() == true;


        public static bool HasQuestionaireTests(this VcdEDiaryAssessmentModel model) => model?.QuestionaireTests?.Any() == true;


        public static bool HasAlerts(this VcdEDiaryAssessmentModel model) => model?.Alerts?.Any() == true;


        public static bool HasCompliances(this VcdEDiaryAssessmentModel model) => model?.Compliances?.Any() == true;


        /// <summary>
        /// Shared guard for the Add methods below: it passes only when both the model and the item
        /// are non-null, and otherwise the caller returns without touching the model.
        /// </summary>
        private static bool Valid<TModel, TItem>(TModel model, TItem item) => item != null && model != null;


        public static void AddSpirometryTest(this VcdEDiaryAssessmentModel model, VcdEDiaryAssessmentSpirometryTestModel test)
        {
            if (!Valid(model, test)) return;

            model.SpirometryTests = model.SpirometryTests ?? new System.Collections.Generic.List<VcdEDiaryAssessmentSpirometryTestModel>();
            model.SpirometryTests.Add(test);
        }


        public static void AddQuestionaireTest(this VcdEDiaryAssessmentModel model, VcdEDiaryAssessmentQuestionnaireModel test)
        {
            if (!Valid(model, test)) return;

            model.QuestionaireTests = model.QuestionaireTests ?? new System.Collections.Generic.List<VcdEDiaryAssessmentQuestionnaireModel>();
            model.QuestionaireTests.Add(test);
        }


        public static void AddAlert(this VcdEDiaryAssessmentModel model, VcdEDiaryAlertModel alert)
        {
            if (!Valid(model, alert)) return;

            model.Alerts = model.Alerts ?? new System.Collections.Generic.List<VcdEDiaryAlertModel>();
            model.Alerts.Add(alert);
        }
        

        public static void AddAuditEvent(this VcdEDiaryAssessmentModel model, VcdAuditTrailEventModel auditEv)
        {
            if (!Valid(model, auditEv)) return;

            // AuditEvents and Notes are initialized as Collection<T> while the other collections
            // use List<T>, so the created type must stay assignable to each property's declared
            // type.
            model.AuditEvents = model.AuditEvents ?? new System.Collections.ObjectModel.Collection<VcdAuditTrailEventModel>();
            model.AuditEvents.Add(auditEv);
        }


        public static void AddNote(this VcdEDiaryAssessmentModel model, VcdNoteModel note)
        {
            if (!Valid(model, note)) return;
            
            model.Notes = model.Notes ?? new System.Collections.ObjectModel.Collection<VcdNoteModel>();
            model.Notes.Add(note);
        }


        public static void AddCompliance(this VcdEDiaryAssessmentModel model, VcdEDiaryComplianceModel compliance)
        {
            if (!Valid(model, compliance)) return;

            model.Compliances = model.Compliances ?? new System.Collections.Generic.List<VcdEDiaryComplianceModel>();
            model.Compliances.Add(compliance);
        }


    }

}
