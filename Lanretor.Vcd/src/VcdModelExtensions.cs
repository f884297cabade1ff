/*
 * Extension methods on VcdModel that add items to its collections, test whether those collections
 * hold anything, pull ids out of them, and convert DateTimeOffset values to and from round-trip
 * strings. Each Add method creates the target collection on first use, so callers never need to
 * initialise it, and only AddError filters duplicates. The ContainedXxxIds methods rely on the
 * ContainsXxx checks to return an empty sequence instead of touching a null collection, and the
 * ContainedUnknownXxxIds methods compare two of those id sequences. All id sequences are deferred
 * LINQ queries, so they read the collections when enumerated, not when the method is called.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Lanretor.Vcd.Models.EDiaryV2;

namespace Lanretor.Vcd.Models
{
    public static class VcdModelExtensions
    {
        #region Add methods

        /// <summary>
        /// Creates Studies on the first call; later calls append without checking for duplicates,
        /// so adding the same study twice leaves two entries.
        /// </summary>
        public static void AddStudy(this VcdModel vcd, VcdStudyModel study)
        {
            if (vcd.Studies == null)
            {
                vcd.Studies = new System.Collections.ObjectModel.Collection<VcdStudyModel>();
            }
            vcd.Studies.Add(study);
        }

        /// <summary>
        /// Same lazy creation as AddStudy; subjects are appended as given, including repeats.
        /// </summary>
        public static void AddSubject(this VcdModel vcd, VcdSubjectModel subject)
        {
            if (vcd.Subjects == null)
            {
                vcd.Subjects = new System.Collections.ObjectModel.Collection<VcdSubjectModel>();
            }
            vcd.Subjects.Add(subject);
        }
        
        /// <summary>
        /// Visits follow the same pattern: created when null, then appended.
        /// </summary>
        public static void AddVisit(this VcdModel vcd, VcdVisitModel visit)
        {
            if (vcd.Visits == null)
            {
                vcd.Visits = new System.Collections.ObjectModel.Collection<VcdVisitModel>();
            }
            vcd.Visits.Add(visit);
        }

        /// <summary>
        /// Keeps at most one error per code. When Errors is null a new collection is seeded with
        /// this error; otherwise the error is added only if no entry has the same code, so the
        /// first message for a code wins: AddError(7, "a") followed by AddError(7, "b") leaves one
        /// entry whose message is "a".
        /// </summary>
        public static void AddError(this VcdModel vcd, int code, string message)
        {
            if (vcd.Errors == null)
            {
                vcd.Errors = new System.Collections.ObjectModel.Collection<VcdErrorModel> {
                    new VcdErrorModel {
                        Code = code,
                        Message = message
                    }
                };
            }
            else
            {
                // Clients might look at a specific error code to see that they
                // can proceed with the error code.  If we get bounced between a
                // server and client like this then we must not latch onto old
                // error codes.
                if (vcd.Errors.FirstOrDefault(x => x.Code == code) == null)
                {
                    // Reached only for a code not yet present; an existing entry's message is
                    // never replaced.
                    vcd.Errors.Add(new VcdErrorModel
                    {
                        Code = code,
                        Message = message
                    });
                }
            }
        }

        /// <summary>
        /// Each session Add method below uses the same create-when-null then append pattern, with
        /// no duplicate check.
        /// </summary>
        public static void AddFvcSession(this VcdModel vcd, VcdFvcSessionModel fvcSession)
        {
            if (vcd.FvcSessions == null)
            {
                vcd.FvcSessions = new System.Collections.ObjectModel.Collection<VcdFvcSessionModel>();
            }
            vcd.FvcSessions.Add(fvcSession);
        }

        public static void AddPcfSession(this VcdModel vcd, VcdPcfSessionModel pcfSession)
        {
            if (vcd.PcfSessions == null)
            {
                vcd.PcfSessions = new System.Collections.ObjectModel.Collection<VcdPcfSessionModel>();
            }
            vcd.PcfSessions.Add(pcfSession);
        }

        public static void AddBloodPressureSession(this VcdModel vcd, VcdBloodPressureSessionModel bpSession)
        {
            if (vcd.BloodPressureSessions == null)
            {
                vcd.BloodPressureSessions = new System.Collections.ObjectModel.Collection<VcdBloodPressureSessionModel>();
            }
            vcd.BloodPressureSessions.Add(bpSession);
        }

        public static void AddCoughSession(this VcdModel vcd, VcdCoughSessionModel coughSession)
        {
            if (vcd.CoughSessions == null)
            {
                vcd.CoughSessions = new System.Collections.ObjectModel.Collection<VcdCoughSessionModel>();
            }
            vcd.CoughSessions.Add(coughSession);
        }
        public static void AddEcgSession(this VcdModel vcd, VcdEcgSessionModel ecgSession)
        {
            if (vcd.EcgSessions == null)
            {
                vcd.EcgSessions = new System.Collections.ObjectModel.Collection<VcdEcgSessionModel>();
            }
            vcd.EcgSessions.Add(ecgSession);
        }

        /// <summary>
        /// eDiary sessions added here are the ones ContainedSubjectIdsFromEDiarySessions later
        /// scans for subject ids.
        /// </summary>
        public static void AddEDiarySession(this VcdModel vcd, VcdEDiarySessionModel ediarySession)
        {
            if (vcd.EDiarySessions == null)
            {
                vcd.EDiarySessions = new System.Collections.ObjectModel.Collection<VcdEDiarySessionModel>();
            }
            vcd.EDiarySessions.Add(ediarySession);
        }            

        public static void AddEDiaryAssessment(this VcdModel model, VcdEDiaryAssessmentModel assessment)
        {
            // The null-coalescing assignment has the same effect as the if-blocks in the other Add
            // methods.
            model.EDiaryAssessments = model.EDiaryAssessments ?? new System.Collections.ObjectModel.Collection<VcdEDiaryAssessmentModel>();
            model.EDiaryAssessments.Add(assessment);
        }

        public static void AddSvcSession(this VcdModel vcd, VcdSvcSessionModel svcSession)
        {
            if (vcd.SvcSessions == null)
            {
                vcd.SvcSessions = new System.Collections.ObjectModel.Collection<VcdSvcSessionModel>();
            }
            vcd.SvcSessions.Add(svcSession);
        }

        #endregion

        #region ContainsXxx methods

        /// <summary>
        /// Null and empty collections both yield false, so callers can test with one call before
        /// enumerating.
        /// </summary>
        public static bool ContainsSvcSessions(this VcdModel model)
        {
            return model.SvcSessions != null && model.SvcSessions.Any();
        }

        /// <summary>
        /// Returns true after any AddError call, since AddError never leaves Errors empty, unless
        /// entries are later removed or the collection replaced.
        /// </summary>
        public static bool ContainsErrors(this VcdModel model)
        {
            return model.Errors != null && model.Errors.Any();
        }

        public static bool ContainsStudies(this VcdModel model)
        {
            return model.Studies != null && model.Studies.Any();
        }

        public static bool ContainsSites(this VcdModel model)
        {
            return model.Sites != null && model.Sites.Any();
        }

        public static bool ContainsSubjects(this VcdModel model)
        {
            return model.Subjects != null && model.Subjects.Any();
        }

        public static bool ContainsVisits(this VcdModel model)
        {
            return model.Visits != null && model.Visits.Any();
        }

        public static bool ContainsAuditTrailEvents(this VcdModel model)
        {
            return model.AuditTrailEvents != null && model.AuditTrailEvents.Any();
        }

        public static bool ContainsFvcSessions(this VcdModel model)
        {
            return model.FvcSessions != null && model.FvcSessions.Any();
        }

        public static bool ContainsPcfSessions(this VcdModel model)
        {
            return model.PcfSessions != null && model.PcfSessions.Any();
        }

        public static bool ContainsEDiarySessions(this VcdModel model)
        {
            return model.EDiarySessions != null && model.EDiarySessions.Any();
        }

        public static bool ContainsBloodPressureSessions(this VcdModel model)
        {
            return model.BloodPressureSessions != null && model.BloodPressureSessions.Any();
        }

        public static bool ContainsCoughSessions(this VcdModel model)
        {
            return model.CoughSessions != null && model.CoughSessions.Any();
        }

        public static bool ContainsEcgSessions(this VcdModel model)
        {
            return model.EcgSessions != null && model.EcgSessions.Any();
        }

        public static bool ContainsOverreadSessions(this VcdModel model)
        {
            return model.OverreadSessions != null && model.OverreadSessions.Any();
        }

        #endregion

        #region ContainedXxxIds methods

        /// <summary>
        /// Returns an empty sequence when Studies is null or empty; otherwise a deferred
        /// projection, so studies added before the result is enumerated are included.
        /// </summary>
        public static IEnumerable<Guid> ContainedStudyIds(this VcdModel model)
        {
            if (model.ContainsStudies() == false)
            {
                return Enumerable.Empty<Guid>();
            }
            return model.Studies.Select(s => s.Id);
        }

        public static IEnumerable<Guid> ContainedSiteIds(this VcdModel model)
        {
            if (model.ContainsSites() == false)
            {
                return Enumerable.Empty<Guid>();
            }
            return model.Sites.Select(s => s.Id);
        }

        public static IEnumerable<Guid> ContainedSubjectIds(this VcdModel model)
        {
            if (model.ContainsSubjects() == false)
            {
                return Enumerable.Empty<Guid>();
            }
            return model.Subjects.Select(s => s.Id);
        }

        /// <summary>
        /// Yields one StudyId per subject, so two subjects in the same study produce that id twice.
        /// </summary>
        public static IEnumerable<Guid> ContainedStudyIdsFromSubjects(this VcdModel model)
        {
            if (model.ContainsSubjects() == false)
            {
                return Enumerable.Empty<Guid>();
            }
            return model.Subjects.Select(s => s.StudyId);
        }

        /// <summary>
        /// Same as ContainedStudyIdsFromSubjects but for SiteId; duplicates are kept.
        /// </summary>
        public static IEnumerable<Guid> ContainedSiteIdsFromSubjects(this VcdModel model)
        {
            if (model.ContainsSubjects() == false)
            {
                return Enumerable.Empty<Guid>();
            }
            return model.Subjects.Select(s => s.SiteId);
        }

        /// <summary>
        /// Sessions whose SubjectId is null are skipped rather than mapped to an empty Guid.
        /// </summary>
        public static IEnumerable<Guid> ContainedSubjectIdsFromEDiarySessions(this VcdModel model)
        {
            if (model.ContainsEDiarySessions() == false)
            {
                return Enumerable.Empty<Guid>();
            }
            return model.EDiarySessions.Where(x => x.SubjectId.HasValue).Select(s => s.SubjectId.Value);
        }

        /// <summary>
        /// Same filtering as the eDiary variant: only sessions with a SubjectId contribute.
        /// </summary>
        public static IEnumerable<Guid> ContainedSubjectIdsFromBloodPressureSessions(this VcdModel model)
        {
            if (model.ContainsBloodPressureSessions() == false)
            {
                return Enumerable.Empty<Guid>();
            }
            return model.BloodPressureSessions.Where(x => x.SubjectId.HasValue).Select(s => s.SubjectId.Value);
        }

        /// <summary>
        /// Finds study ids that subjects point to but that have no entry in Studies. knownIds is a
        /// deferred query, so Contains walks Studies again for every subject id. Duplicates pass
        /// through: Studies {A} with subjects in A, B and B yields B, B.
        /// </summary>
        public static IEnumerable<Guid> ContainedUnknownStudyIds(this VcdModel model)
        {
            var knownIds = model.ContainedStudyIds();
            return model.ContainedStudyIdsFromSubjects().Where(i => !knownIds.Contains(i));
        }

        /// <summary>
        /// Same comparison for sites: site ids referenced by subjects but absent from Sites, with
        /// duplicates kept.
        /// </summary>
        public static IEnumerable<Guid> ContainedUnknownSiteIds(this VcdModel model)
        {
            var knownIds = model.ContainedSiteIds();
            return model.ContainedSiteIdsFromSubjects().Where(i => !knownIds.Contains(i));
        }

        /// <summary>
        /// Finds subject ids referenced by eDiary or blood pressure sessions that have no entry in
        /// Subjects; other session kinds are not consulted.
        /// </summary>
        public static IEnumerable<Guid> ContainedUnknownSubjectIds(this VcdModel model)
        {
            var knownIds = model.ContainedSubjectIds();
            var subjectIdsFromEDiarySessions = model.ContainedSubjectIdsFromEDiarySessions().Where(i => !knownIds.Contains(i));
            var subjectIdsFromBloodPressureSessions = model.ContainedSubjectIdsFromBloodPressureSessions().Where(i => !knownIds.Contains(i));

            // Union also drops repeats within and across both inputs: Subjects {S1}, eDiary
            // sessions on S1, S2, S2 and blood pressure sessions on S2, S3 yield S2, S3.
            return subjectIdsFromEDiarySessions.Union(subjectIdsFromBloodPressureSessions);
        }

        #endregion

        #region eDiary assessment convenience methods

        /// <summary>
        /// Null-safe like the other ContainsXxx checks.
        /// </summary>
        public static bool ContainsEDiaryAssessments(this VcdModel model)
        {
            return model.EDiaryAssessments != null && model.EDiaryAssessments.Any();
        }

        #endregion

        #region VCD datetime convenience methods

        /// <summary>
        /// The "o" specifier writes date, time to seven fractional digits and the UTC offset in a
        /// fixed, culture-independent layout that ToVcdDateTimeOffset can parse back with the
        /// offset intact.
        /// </summary>
        public static string ToVcdDateTimeOffsetString(this DateTimeOffset dto)
        {
            return dto.ToString("o", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A null value becomes an empty string, not null, so callers always get a string back.
        /// </summary>
        public static string ToVcdDateTimeOffsetString(this DateTimeOffset? maybeDto)
        {
            var s = string.Empty;
            if (maybeDto != null)
            {
                s = maybeDto.Value.ToVcdDateTimeOffsetString();
            }
            return s;
        }

        /// <summary>
        /// Rejects null and whitespace-only input with ArgumentException, null getting its own
        /// message; text that is not a valid date still throws FormatException from
        /// DateTimeOffset.Parse. The null format provider makes Parse use the current culture, and
        /// RoundtripKind keeps the offset written by the "o" format.
        /// </summary>
        public static DateTimeOffset ToVcdDateTimeOffset(this string maybeDto)
        {
            if (maybeDto == null) throw new ArgumentException("Supplied string is null");
            if (string.IsNullOrWhiteSpace(maybeDto)) throw new ArgumentException("Supplied string is null or empty");

            // A "roundtrip format specifier" is what we want to deal with.
            // See https://msdn.microsoft.com/en-us/library/az4se3k1(v=vs.110).aspx#roundtrip_format_specifier
            return DateTimeOffset.Parse(maybeDto, null, DateTimeStyles.RoundtripKind);
        }

        #endregion

    }
}
