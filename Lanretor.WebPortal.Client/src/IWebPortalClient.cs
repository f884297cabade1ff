#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
#pragma warning disable 114 // Disable "CS0114 'RaiseErrorJSON.Type' hides inherited member 'Error.Type'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
#pragma warning disable 612 // Disable "CS0612 '...' is obsolete"
#pragma warning disable 649 // Disable "CS0649 Field is never assigned to, and will always have its default value null"
#pragma warning disable 1573 // Disable "CS1573 Parameter '...' has no matching param tag in the XML comment for ...
#pragma warning disable 1591 // Disable "CS1591 Missing XML comment for publicly visible type or member ..."
#pragma warning disable 8073 // Disable "CS8073 The result of the expression is always 'false' since a value of type 'T' is never equal to 'null' of type 'T?'"
#pragma warning disable 3016 // Disable "CS3016 Arrays as attribute arguments is not CLS-compliant"
#pragma warning disable 8603 // Disable "CS8603 Converting null literal or possible null value to non-nullable type."
#pragma warning disable 8604 // Disable "CS8604 Use of possibly unassigned reference."
#pragma warning disable 8625 // Disable "CS8625 Cannot convert null literal to non-nullable reference type."

namespace Lanretor.WebPortal.Client
{
    using System = global::System;

    #pragma warning disable 1591
    #pragma warning restore 1591

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IWebPortalClient
    {
        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfAccessRequest> GetAccessRequestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<AccessRequest> PostAccessRequestAsync(AccessRequestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<AccessRequest> GetAccessRequestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteAccessRequestAsync(System.Guid key, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfAlertNotification> GetAlertNotificationsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<AlertNotification> PostAlertNotificationAsync(AlertNotificationCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<AlertNotification> GetAlertNotificationAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<AlertNotification> PatchAlertNotificationAsync(AlertNotificationMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfAlert> GetAlertsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Alert> PostAlertAsync(AlertCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Alert> GetAlertAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Alert> PatchAlertAsync(AlertMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfAnalysisBatch> GetAnalysisBatchesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<AnalysisBatchCreation> PostAnalysisBatchAsync(AnalysisBatchCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfAnalysisSetType> GetAnalysisSetTypesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<AnnotatedEcgWrapper> AnnotatedEcgAsync(AnnotatedEcgRequest body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<AuditTrailEvent> PostAuditTrailEventAsync(AuditTrailEvent body, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfBloodGlucoseSampleMethod> GetBloodGlucoseSampleMethodsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfBloodGlucoseSession> GetBloodGlucoseSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BloodGlucoseSession> PostBloodGlucoseSessionAsync(BloodGlucoseSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BloodGlucoseSession> GetBloodGlucoseSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BloodGlucoseSession> PatchBloodGlucoseSessionAsync(BloodGlucoseSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfBloodGlucoseSessionStatus> GetBloodGlucoseSessionStatusesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfBloodGlucoseTest> GetBloodGlucoseTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BloodGlucoseTest> PostBloodGlucoseTestAsync(BloodGlucoseTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BloodGlucoseTest> GetBloodGlucoseTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BloodGlucoseTest> PatchBloodGlucoseTestAsync(BloodGlucoseTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfBloodPressureSession> GetBloodPressureSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BloodPressureSession> PostBloodPressureSessionAsync(BloodPressureSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BloodPressureSession> GetBloodPressureSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BloodPressureSession> PatchBloodPressureSessionAsync(BloodPressureSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfBloodPressureTest> GetBloodPressureTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BloodPressureTest> PostBloodPressureTestAsync(BloodPressureTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BloodPressureTest> GetBloodPressureTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BloodPressureTest> PatchBloodPressureTestAsync(BloodPressureTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfBorgScale> GetBorgScalesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BorgScale> PostBorgScaleAsync(BorgScaleCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BorgScale> GetBorgScaleAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<BorgScale> PatchBorgScaleAsync(BorgScaleMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCalibration> GetCalibrationsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Calibration> PostCalibrationAsync(CalibrationCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Calibration> GetCalibrationAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Calibration> PatchCalibrationAsync(CalibrationMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfChallengeSession> GetChallengeSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ChallengeSession> PostChallengeSessionAsync(ChallengeSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ChallengeSession> GetChallengeSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ChallengeSession> PatchChallengeSessionAsync(ChallengeSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfConfigurableDataItem> GetConfigurableDataItemsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCoughAnalysisSetComment> GetCoughAnalysisSetCommentsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CoughAnalysisSetComment> PostCoughAnalysisSetCommentAsync(CoughAnalysisSetCommentCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CoughAnalysisSetComment> GetCoughAnalysisSetCommentAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteCoughAnalysisSetCommentAsync(System.Guid key, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCoughAnalysisSetEvent> GetCoughAnalysisSetEventsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CoughAnalysisSetEvent> PostCoughAnalysisSetEventAsync(CoughAnalysisSetEventCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CoughAnalysisSetEvent> GetCoughAnalysisSetEventAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CoughAnalysisSetEvent> PatchCoughAnalysisSetEventAsync(CoughAnalysisSetEventMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteCoughAnalysisSetEventAsync(System.Guid key, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCoughAnalysisSet> GetCoughAnalysisSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CoughAnalysisSet> PostCoughAnalysisSetAsync(CoughAnalysisSet body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CoughAnalysisSet> GetCoughAnalysisSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> PostWeeklyQAAsync(System.Guid? externalCode = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCoughAnalysisSetType> GetCoughAnalysisSetTypesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCoughEventType> GetCoughEventTypesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCoughSession> GetCoughSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CoughSession> PostCoughSessionAsync(CoughSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CoughSession> GetCoughSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CoughSession> PatchCoughSessionAsync(CoughSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);


        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task BatchProcessCoughSessionsAsync(BatchProcessRequest body, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCoughSessionStatus> GetCoughSessionStatusesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCoughWaveformType> GetCoughWaveformTypesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCountry> GetCountriesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCustomCalculation> GetCustomCalculationsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CustomCalculation> PostCustomCalculationAsync(CustomCalculationCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CustomCalculation> GetCustomCalculationAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CustomCalculation> PatchCustomCalculationAsync(CustomCalculationMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDataItemConfiguration> GetDataItemConfigurationsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DataItemConfiguration> PostDataItemConfigurationAsync(DataItemConfigurationCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DataItemConfiguration> GetDataItemConfigurationAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DataItemConfiguration> PatchDataItemConfigurationAsync(DataItemConfigurationMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDcfCorrectionType> GetDcfCorrectionTypesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDcfRequest> GetDcfRequestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DcfRequest> PostDcfRequestAsync(DcfRequestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DcfRequest> GetDcfRequestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DcfRequest> PatchDcfRequestAsync(DcfRequestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDcfRequestStatus> GetDcfRequestStatusesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDefinedReport> GetDefinedReportsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DefinedReport> PostDefinedReportAsync(DefinedReportCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DefinedReport> GetDefinedReportAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DefinedReport> PatchDefinedReportAsync(DefinedReportMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteDefinedReportAsync(System.Guid key, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDeviceAuditTrail> GetDeviceAuditTrailsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DeviceAuditTrail> PostDeviceAuditTrailAsync(DeviceAuditTrailCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DeviceAuditTrail> GetDeviceAuditTrailAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DeviceConfiguration> DeviceConfigurationAsync(ConfigurationRequest body, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDevice> GetDevicesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Device> PostDeviceAsync(DeviceCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Device> GetDeviceAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Device> PatchDeviceAsync(DeviceMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteDeviceAsync(System.Guid key, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDeviceType> GetDeviceTypesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDiaryCompliance> GetDiaryCompliancesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DiaryCompliance> PostDiaryComplianceAsync(DiaryComplianceCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DiaryCompliance> GetDiaryComplianceAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DiaryCompliance> PatchDiaryComplianceAsync(DiaryComplianceMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDiaryConfigurationFile> GetDiaryConfigurationFilesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DiaryConfigurationFile> PostDiaryConfigurationFileAsync(DiaryConfigurationFile body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DiaryConfigurationFile> PatchDiaryConfigurationFileAsync(DiaryConfigurationFile body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDiaryConfiguration> GetDiaryConfigurationsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DiaryConfiguration> PostDiaryConfigurationAsync(DiaryConfigurationCreation body, System.Threading.CancellationToken cancellationToken = default);


        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDiaryPackageDeployment> GetDiaryPackageDeploymentsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DiaryPackageDeployment> PostDiaryPackageDeploymentAsync(DiaryPackageDeploymentCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteDiaryPackageDeploymentAsync(System.Guid key, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDiaryQualityFlag> GetDiaryQualityFlagsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDiaryResourceString> GetDiaryResourceStringsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DiaryResourceString> PostDiaryResourceStringAsync(DiaryResourceString body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DiaryResourceString> GetDiaryResourceStringAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDiarySession> GetDiarySessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DiarySession> PostDiarySessionAsync(DiarySessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DiarySession> GetDiarySessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DiarySession> PatchDiarySessionAsync(DiarySessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDiaryTest> GetDiaryTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DiaryTest> PostDiaryTestAsync(DiaryTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DiaryTest> GetDiaryTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DiaryTest> PatchDiaryTestAsync(DiaryTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfFileViewModel> GetDirectoryFilesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDlcoAnalysisSet> GetDlcoAnalysisSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DlcoAnalysisSet> GetDlcoAnalysisSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DlcoAnalysisSet> PostDlcoAnalysisSetAsync(DlcoAnalysisSetCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DlcoAnalysisSet> PatchDlcoAnalysisSetAsync(DlcoAnalysisSetMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDlcoAnalysisSetTest> GetDlcoAnalysisSetTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DlcoAnalysisSetTest> PostDlcoAnalysisSetTestAsync(DlcoAnalysisSetTest body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DlcoAnalysisSetTest> GetDlcoAnalysisSetTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DlcoAnalysisSetTest> PatchDlcoAnalysisSetTestAsync(DlcoAnalysisSetTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCalculationMethod> DlcoCalculationMethodAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCalculationMethod> KcoCalculationMethodAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCalculationMethod> VaCalculationMethodAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDlcoSession> GetDlcoSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DlcoSession> PostDlcoSessionAsync(DlcoSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DlcoSession> GetDlcoSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DlcoSession> PatchDlcoSessionAsync(DlcoSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfDlcoTest> GetDlcoTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DlcoTest> PostDlcoTestsAsync(DlcoTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DlcoTest> GetDlcoTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DlcoTest> PatchDlcoTestsAsync(DlcoTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfEcgAnalysisSet> GetEcgAnalysisSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<EcgAnalysisSet> PostEcgAnalysisSetAsync(EcgAnalysisSetCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<EcgAnalysisSet> GetEcgAnalysisSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<EcgAnalysisSet> PatchEcgAnalysisSetAsync(EcgAnalysisSetMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfEcgAnalysisSetTest> GetEcgAnalysisSetTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<EcgAnalysisSetTest> PostEcgAnalysisSetTestAsync(EcgAnalysisSetTest body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<EcgAnalysisSetTest> GetEcgAnalysisSetTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<EcgAnalysisSetTest> PatchEcgAnalysisSetTestAsync(EcgAnalysisSetTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfEcgAnalysisSetType> GetEcgAnalysisSetTypesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfEcgSession> GetEcgSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<EcgSession> PostEcgSessionAsync(EcgSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<EcgSession> GetEcgSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<EcgSession> PatchEcgSessionAsync(EcgSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfEcgTest> GetEcgTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<EcgTest> PostEcgTestAsync(EcgTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<EcgTest> GetEcgTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<EcgTest> PatchEcgTestAsync(EcgTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfFenoQC> GetFenoQCsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FenoQC> PostFenoQCAsync(FenoQCCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FenoQC> GetFenoQCAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FenoQC> PatchFenoQCAsync(FenoQCMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfFenoSession> GetFenoSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FenoSession> PostFenoSessionAsync(FenoSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FenoSession> GetFenoSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FenoSession> PatchFenoSessionAsync(FenoSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfFenoTest> GetFenoTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FenoTest> PostFenoTestAsync(FenoTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FenoTest> GetFenoTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FenoTest> PatchFenoTestAsync(FenoTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfFileAttachment> GetFileAttachmentsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfFile> GetFilesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<File> PostFileAsync(FileCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<File> GetFileAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteFileAsync(System.Guid key, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileResponse> GetFileStreamAsync(System.Guid key, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileResponse> FileUploadAsync(FileUpload body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteFileUploadAsync(System.Guid key, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfFixedComment> GetFixedCommentsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FixedComment> PostFixedCommentAsync(FixedCommentCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FixedComment> GetFixedCommentAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FixedComment> PatchFixedCommentAsync(FixedCommentCreation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteFixedCommentAsync(System.Guid key, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfFixedCommentSetEntityType> GetFixedCommentSetEntityTypesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfFixedCommentSet> GetFixedCommentSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FixedCommentSet> PostFixedCommentSetAsync(FixedCommentSet body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FixedCommentSet> GetFixedCommentSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FixedCommentSet> PatchFixedCommentSetAsync(FixedCommentSet body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfFixedCommentSetType> GetFixedCommentSetTypesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfFvcSession> GetFvcSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FvcSession> PostFvcSessionAsync(FvcSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FvcSession> GetFvcSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FvcSession> PatchFvcSessionAsync(FvcSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfFvcTest> GetFvcTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FvcTest> PostFvcTestAsync(FvcTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FvcTest> GetFvcTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FvcTest> PatchFvcTestAsync(FvcTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfInhalerTrainingSession> GetInhalerTrainingSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<InhalerTrainingSession> PostInhalerTrainingSessionAsync(InhalerTrainingSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<InhalerTrainingSession> GetInhalerTrainingSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<InhalerTrainingSession> PatchInhalerTrainingSessionAsync(InhalerTrainingSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfInhalerTrainingTest> GetInhalerTrainingTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<InhalerTrainingTest> PostInhalerTrainingTestAsync(InhalerTrainingTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<InhalerTrainingTest> GetInhalerTrainingTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<InhalerTrainingTest> PatchInhalerTrainingTestAsync(InhalerTrainingTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfLanguage> GetLanguagesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfLungVolumeAnalysisSet> GetLungVolumeAnalysisSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LungVolumeAnalysisSet> PostLungVolumeAnalysisSetAsync(LungVolumeAnalysisSetCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LungVolumeAnalysisSet> GetLungVolumeAnalysisSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LungVolumeAnalysisSet> PatchLungVolumeAnalysisSetAsync(LungVolumeAnalysisSetMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfLungVolumeAnalysisSetTest> GetLungVolumeAnalysisSetTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LungVolumeAnalysisSetTest> PostLungVolumeAnalysisSetTestAsync(LungVolumeAnalysisSetTest body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LungVolumeAnalysisSetTest> GetLungVolumeAnalysisSetTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LungVolumeAnalysisSetTest> PatchLungVolumeAnalysisSetTestAsync(LungVolumeAnalysisSetTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfLungVolumeSession> GetLungVolumeSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LungVolumeSession> PostLungVolumeSessionAsync(LungVolumeSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LungVolumeSession> GetLungVolumeSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LungVolumeSession> PatchLungVolumeSessionAsync(LungVolumeSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfLungVolumeTest> GetLungVolumeTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LungVolumeTest> PostLungVolumeTestAsync(LungVolumeTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LungVolumeTest> GetLungVolumeTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LungVolumeTest> PatchLungVolumeTestAsync(LungVolumeTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfMappedServerDirectory> GetMappedServerDirectoriesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MappedServerDirectory> GetMappedServerDirectories2Async(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfMedicationRecord> GetMedicationRecordsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MedicationRecord> PostMedicationRecordAsync(MedicationRecordCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MedicationRecord> GetMedicationRecordAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MedicationRecord> PatchMedicationRecordAsync(MedicationRecordMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfMepAnalysisSet> GetMepAnalysisSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MepAnalysisSet> PostMepAnalysisSetAsync(MepAnalysisSetCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MepAnalysisSet> GetMepAnalysisSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MepAnalysisSet> PatchMepAnalysisSetAsync(MepAnalysisSetMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfMepAnalysisSetTest> GetMepAnalysisSetTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MepAnalysisSetTest> PostMepAnalysisSetTestAsync(MepAnalysisSetTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MepAnalysisSetTest> GetMepAnalysisSetTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MepAnalysisSetTest> PatchMepAnalysisSetTestAsync(PressureAnalysisSetTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfMepSession> GetMepSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MepSession> PostMepSessionAsync(MepSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MepSession> GetMepSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MepSession> PatchMepSessionAsync(PressureSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfMepTest> GetMepTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MepTest> PostMepTestAsync(MepTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MepTest> GetMepTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MepTest> PatchMepTestAsync(PressureTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfMipAnalysisSet> GetMipAnalysisSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MipAnalysisSet> PostMipAnalysisSetAsync(MipAnalysisSetCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MipAnalysisSet> GetMipAnalysisSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MipAnalysisSet> PatchMipAnalysisSetAsync(MipAnalysisSetMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfMipAnalysisSetTest> GetMipAnalysisSetTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MipAnalysisSetTest> PostMipAnalysisSetTestAsync(MipAnalysisSetTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MipAnalysisSetTest> GetMipAnalysisSetTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MipAnalysisSetTest> PatchMipAnalysisSetTestAsync(PressureAnalysisSetTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfMipSession> GetMipSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MipSession> PostMipSessionAsync(MipSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MipSession> GetMipSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MipSession> PatchMipSessionAsync(PressureSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfMipTest> GetMipTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MipTest> PostMipTestAsync(MipTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MipTest> GetMipTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MipTest> PatchMipTestAsync(PressureTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfMiscField> GetMiscellaneousFieldsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MiscField> PostMiscellaneousFieldAsync(MiscFieldCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MiscField> GetMiscellaneousFieldAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MiscField> PatchMiscellaneousFieldAsync(MiscFieldMuation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfNotificationSubscription> GetNotificationSubscriptionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<NotificationSubscription> PostNotificationSubscriptionAsync(NotificationSubscriptionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<NotificationSubscription> GetNotificationSubscriptionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<NotificationSubscription> PatchNotificationSubscriptionAsync(NotificationSubscriptionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteNotificationSubscriptionAsync(System.Guid key, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfOscillometryAnalysisSet> GetOscillometryAnalysisSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OscillometryAnalysisSet> PostOscillometryAnalysisSetAsync(OscillometryAnalysisSetCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OscillometryAnalysisSet> GetOscillometryAnalysisSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OscillometryAnalysisSet> PatchOscillometryAnalysisSetAsync(OscillometryAnalysisSetMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfOscillometryAnalysisSetTest> GetOscillometryAnalysisSetTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OscillometryAnalysisSetTest> PostOscillometryAnalysisSetTestAsync(OscillometryAnalysisSetTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OscillometryAnalysisSetTest> GetOscillometryAnalysisSetTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OscillometryAnalysisSetTest> PatchOscillometryAnalysisSetTestAsync(OscillometryAnalysisSetTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfOscillometrySession> GetOscillometrySessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OscillometrySession> PostOscillometrySessionAsync(OscillometrySessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OscillometrySession> GetOscillometrySessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OscillometrySession> PatchOscillometrySessionAsync(OscillometrySessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfOscillometryTest> GetOscillometryTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OscillometryTest> PostOscillometryTestAsync(OscillometryTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OscillometryTest> GetOscillometryTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<OscillometryTest> PatchOscillometryTestAsync(OscillometryTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfOverreadChallengeStatus> GetOverreadChallengeStatusesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfOverreadStatus> GetOverreadStatusesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfParameter> GetParametersAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPcfAnalysisSet> GetPcfAnalysisSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PcfAnalysisSet> PostPcfAnalysisSetAsync(PcfAnalysisSetCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PcfAnalysisSet> GetPcfAnalysisSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PcfAnalysisSet> PatchPcfAnalysisSetAsync(PcfAnalysisSetMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPcfAnalysisSetTest> GetPcfAnalysisSetTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PcfAnalysisSetTest> PostPcfAnalysisSetTestAsync(PcfAnalysisSetTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PcfAnalysisSetTest> GetPcfAnalysisSetTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PcfAnalysisSetTest> PatchPcfAnalysisSetTestAsync(PcfAnalysisSetTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPcfSession> GetPcfSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PcfSession> PostPcfSessionAsync(PcfSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PcfSession> GetPcfSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PcfSession> PatchPcfSessionAsync(PcfSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPcfTest> GetPcfTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PcfTest> PostPcfTestAsync(PcfTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PcfTest> GetPcfTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PcfTest> PatchPcfTestAsync(PcfTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPefAnalysisSet> GetPefAnalysisSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PefAnalysisSet> GetPefAnalysisSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PefAnalysisSet> PatchPefAnalysisSetAsync(PefAnalysisSetMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PefAnalysisSet> PostPefAnalysisSetAsync(PefAnalysisSetCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPefAnalysisSetTest> GetPefAnalysisSetTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PefAnalysisSetTest> PostPefAnalysisSetTestAsync(PefAnalysisSetTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PefAnalysisSetTest> GetPefAnalysisSetTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PefAnalysisSetTest> PatchPefAnalysisSetTestAsync(PefAnalysisSetTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPefSession> GetPefSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PefSession> GetPefSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PefSession> PostPefSessionAsync(PefSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PefSession> PatchPefSessionAsync(PefSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPefTest> GetPefTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PefTest> GetPefTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PefTest> PatchPefTestAsync(PefTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PefTest> PostPefTestAsync(PefTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPermissionCategory> GetPermissionCategoriesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPermission> GetPermissionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPftAccuracyTestMeasurement> GetPftAccuracyTestMeasurementsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PftAccuracyTestMeasurement> PostPftAccuracyTestMeasurementAsync(PftAccuracyTestMeasurementCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PftAccuracyTestMeasurement> GetPftAccuracyTestMeasurementAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PftAccuracyTestMeasurement> PatchPftAccuracyTestMeasurementAsync(PftAccuracyTestMeasurementMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPftAccuracyTest> GetPftAccuracyTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PftAccuracyTest> PostPftAccuracyTestAsync(PftAccuracyTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PftAccuracyTest> GetPftAccuracyTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PftAccuracyTest> PatchPftAccuracyTestAsync(PftAccuracyTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPftCalibration> GetPftCalibrationsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PftCalibration> PostPftCalibrationAsync(PftCalibrationCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PftCalibration> GetPftCalibrationAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PftCalibration> PatchPftCalibrationAsync(PftCalibrationMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPhase> GetPhasesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPopulationGroup> GetPopulationGroupsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PopulationGroup> PostPopulationGroupAsync(PopulationGroup body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PopulationGroup> GetPopulationGroupAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PopulationGroup> PatchPopulationGroupAsync(PopulationGroup body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeletePopulationGroupAsync(System.Guid key, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPredictedSet> GetPredictedSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPulseOximetryAnalysisSet> GetPulseOximetryAnalysisSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PulseOximetryAnalysisSet> PostPulseOximetryAnalysisSetAsync(PulseOximetryAnalysisSet body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PulseOximetryAnalysisSet> GetPulseOximetryAnalysisSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PulseOximetryAnalysisSet> PatchPulseOximetryAnalysisSetAsync(PulseOximetryAnalysisSetMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPulseOximetryAnalysisSetTest> GetPulseOximetryAnalysisSetTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PulseOximetryAnalysisSetTest> PostPulseOximetryAnalysisSetTestAsync(PulseOximetryAnalysisSetTest body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PulseOximetryAnalysisSetTest> GetPulseOximetryAnalysisSetTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PulseOximetryAnalysisSetTest> PatchPulseOximetryAnalysisSetTestAsync(PulseOximetryAnalysisSetTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPulseOximetrySession> GetPulseOximetrySessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PulseOximetrySession> PostPulseOximetrySessionAsync(PulseOximetrySession body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PulseOximetrySession> GetPulseOximetrySessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PulseOximetrySession> PatchPulseOximetrySessionAsync(PulseOximetrySessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfPulseOximetryTest> GetPulseOximetryTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PulseOximetryTest> PostPulseOximetryTestAsync(PulseOximetryTest body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PulseOximetryTest> GetPulseOximetryTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PulseOximetryTest> PatchPulseOximetryTestAsync(PulseOximetryTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfQuestionnaireTestAnswer> GetQuestionnaireTestAnswersAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QuestionnaireTestAnswer> PostQuestionnaireTestAnswerAsync(QuestionnaireTestAnswerCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QuestionnaireTestAnswer> GetQuestionnaireTestAnswerAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QuestionnaireTestAnswer> PatchQuestionnaireTestAnswerAsync(QuestionnaireTestAnswerMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfQuestionnaireTest> GetQuestionnaireTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QuestionnaireTest> PostQuestionnaireTestAsync(QuestionnaireTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QuestionnaireTest> GetQuestionnaireTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QuestionnaireTest> PatchQuestionnaireTestAsync(QuestionnaireTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCoreRace> GetRacesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfRole> GetRolesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Role> PostRoleAsync(RoleCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Role> GetRoleAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Role> PatchRoleAsync(RoleMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfServiceResourceCreation> GetServiceResourcesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ServiceResourceCreation> PostServiceResourceAsync(ServiceResourceCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ServiceResourceCreation> GetServiceResourceAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ServiceResourceCreation> PatchServiceResourceAsync(ServiceResourceMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSessionAttachment> GetSessionAttachmentsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SessionAttachment> PostSessionAttachmentsAsync(SessionAttachmentCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SessionAttachment> GetFile2Async(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSessionNote> GetSessionNotesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SessionNote> PostSessionNoteAsync(SessionNoteCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SessionNote> GetSessionNoteAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PatchSessionNoteAsync(SessionNoteMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSession> GetSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Session> GetSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSessionType> GetSessionTypesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSite> GetSitesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Site> PostSitesAsync(SiteCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Site> GetSiteAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Site> PatchSitesAsync(SiteMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSixMinuteWalkRestPeriod> GetRestPeriodsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SixMinuteWalkRestPeriod> PostRestPeriodAsync(SixMinuteWalkRestPeriodCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SixMinuteWalkRestPeriod> GetRestPeriodAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SixMinuteWalkRestPeriod> PatchRestPeriodAsync(SixMinuteWalkRestPeriodMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSixMinuteWalkSession> GetSixMinuteWalkSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SixMinuteWalkSession> PostSixMinuteWalkSessionAsync(SixMinuteWalkSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SixMinuteWalkSession> GetSixMinuteWalkSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SixMinuteWalkSession> PatchSixMinuteWalkSessionAsync(SixMinuteWalkSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSixMinuteWalkTest> GetSixMinuteWalkTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SixMinuteWalkTest> PostSixMinuteWalkTestAsync(SixMinuteWalkTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SixMinuteWalkTest> GetSixMinuteWalkTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SixMinuteWalkTest> PatchSixMinuteWalkTestAsync(SixMinuteWalkTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSnipAnalysisSet> GetSnipAnalysisSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SnipAnalysisSet> PostSnipAnalysisSetAsync(SnipAnalysisSetCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SnipAnalysisSet> GetSnipAnalysisSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SnipAnalysisSet> PatchSnipAnalysisSetAsync(SnipAnalysisSetMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSnipAnalysisSetTest> GetSnipAnalysisSetTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SnipAnalysisSetTest> PostSnipAnalysisSetTestAsync(SnipAnalysisSetTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SnipAnalysisSetTest> GetSnipAnalysisSetTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SnipAnalysisSetTest> PatchSnipAnalysisSetTestAsync(PressureAnalysisSetTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSnipSession> GetSnipSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SnipSession> PostSnipSessionAsync(SnipSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SnipSession> GetSnipSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SnipSession> PatchSnipSessionAsync(PressureSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSnipTest> GetSnipTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SnipTest> PostSnipTestAsync(SnipTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SnipTest> GetSnipTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SnipTest> PatchSnipTestAsync(PressureTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfFvcAnalysisSet> GetSpirometryAnalysisSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FvcAnalysisSet> PostSpirometryAnalysisSetAsync(FvcAnalysisSetCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FvcAnalysisSet> GetSpirometryAnalysisSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FvcAnalysisSet> PatchSpirometryAnalysisSetAsync(FvcAnalysisSetMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfFvcAnalysisSetTest> GetSpirometryAnalysisSetTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FvcAnalysisSetTest> PostSpirometryAnalysisSetTestAsync(FvcAnalysisSetTest body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FvcAnalysisSetTest> GetSpirometryAnalysisSetTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FvcAnalysisSetTest> PatchSpirometryAnalysisSetTestAsync(FvcAnalysisSetTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSpirotracUserGroup> GetSpirotracUserGroupsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfStudy> GetStudiesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Study> PostStudyAsync(StudyCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Study> GetStudyAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Study> PatchStudyAsync(StudyMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfStudyCoughEventType> GetStudyCoughEventTypesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StudyCoughEventType> PostStudyCoughEventTypeAsync(StudyCoughEventType body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StudyCoughEventType> GetStudyCoughEventTypeAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StudyCoughEventType> PatchStudyCoughEventTypeAsync(StudyCoughEventType body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteStudyCoughEventTypeAsync(System.Guid key, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfStudyCountry> GetStudyCountriesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StudyCountry> PatchStudyCountryAsync(StudyCountry body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfStudyFixedCommentSet> GetStudyFixedCommentSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StudyFixedCommentSet> PostStudyFixedCommentSetAsync(StudyFixedCommentSet body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StudyFixedCommentSet> GetStudyFixedCommentSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StudyFixedCommentSet> PatchStudyFixedCommentSetAsync(StudyFixedCommentSet body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfStudyLanguage> GetStudyLanguagesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfStudyPhase> GetStudySchedulePhasesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StudyPhase> PostStudySchedulePhaseAsync(StudyPhase body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StudyPhase> GetStudySchedulePhaseAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StudyPhase> PatchStudySchedulePhaseAsync(StudyPhase body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfStudySchedule> GetStudySchedulesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StudySchedule> PostStudyScheduleAsync(StudyScheduleCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StudySchedule> GetStudyScheduleAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfStudyScheduleSession> GetStudyScheduleSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StudyScheduleSession> GetStudyScheduleSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StudyScheduleSession> PatchStudyScheduleSessionAsync(StudyScheduleSession body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfStudyScheduleVisit> GetStudyScheduleVisitsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StudyScheduleVisit> GetStudyScheduleVisitAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfStudySessionType> GetStudySessionTypesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSubjectNote> GetSubjectNotesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SubjectNote> PostSubjectNoteAsync(SubjectNoteCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SubjectNote> GetSubjectNoteAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PatchSubjectNoteAsync(SubjectNoteMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSubject> GetSubjectsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Subject> PostSubjectsAsync(SubjectCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Subject> GetSubjectAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Subject> PatchSubjectsAsync(SubjectMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSubjectType> GetSubjectTypesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSurveyAnswer> GetSurveyAnswersAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SurveyAnswer> PostSurveyAnswerAsync(SurveyAnswerCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SurveyAnswer> GetSurveyAnswerAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SurveyAnswer> PatchSurveyAnswerAsync(SurveyAnswerMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSurveySession> GetSurveySessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SurveySession> PostSurveySessionAsync(SurveySessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SurveySession> GetSurveySessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SurveySession> PatchSurveySessionAsync(SurveySessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SurveySession> PutSurveySessionAsync(SurveySessionMutation body, System.Guid key, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSvcAnalysisSet> GetSvcAnalysisSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SvcAnalysisSet> PostSvcAnalysisSetAsync(SvcAnalysisSetCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SvcAnalysisSet> GetSvcAnalysisSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SvcAnalysisSet> PatchSvcAnalysisSetAsync(SvcAnalysisSetMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSvcAnalysisSetTest> GetSvcAnalysisSetTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SvcAnalysisSetTest> PostSvcAnalysisSetTestAsync(SvcAnalysisSetTest body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SvcAnalysisSetTest> GetSvcAnalysisSetTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SvcAnalysisSetTest> PatchSvcAnalysisSetTestAsync(SvcAnalysisSetTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSvcAnalysisSetType> GetSvcAnalysisSetTypesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSvcSession> GetSvcSessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SvcSession> PostSvcSessionAsync(SvcSessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SvcSession> GetSvcSessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SvcSession> PatchSvcSessionAsync(SvcSessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfSvcTest> GetSvcTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SvcTest> PostSvcTestAsync(SvcTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SvcTest> GetSvcTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SvcTest> PatchSvcTestAsync(SvcTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfTestNote> GetTestNotesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TestNote> PostTestNoteAsync(TestNoteCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TestNote> GetTestNoteAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PatchTestNoteAsync(TestNoteMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfTimeZone> GetTimeZonesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfUnitType> GetUnitTypesAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfCoughAnalysisSet> GetUnrestrictedCoughAnalysisSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CoughAnalysisSet> GetUnrestrictedCoughAnalysisSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfUser> GetUsersAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> PostUserAsync(UserCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> GetUserAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<User> PatchUserAsync(UserMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfVentilatoryAnalysisSet> GetVentilatoryAnalysisSetsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<VentilatoryAnalysisSet> PostVentilatoryAnalysisSetAsync(VentilatoryAnalysisSetCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<VentilatoryAnalysisSet> GetVentilatoryAnalysisSetAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<VentilatoryAnalysisSet> PatchVentilatoryAnalysisSetAsync(VentilatoryAnalysisSetMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfVentilatoryAnalysisSetTest> GetVentilatoryAnalysisSetTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<VentilatoryAnalysisSetTest> PostVentilatoryAnalysisSetTestAsync(VentilatoryAnalysisSetTest body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<VentilatoryAnalysisSetTest> GetVentilatoryAnalysisSetTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<VentilatoryAnalysisSetTest> PatchVentilatoryAnalysisSetTestAsync(VentilatoryAnalysisSetTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfVentilatorySession> GetVentilatorySessionsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<VentilatorySession> PostVentilatorySessionAsync(VentilatorySessionCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<VentilatorySession> GetVentilatorySessionAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<VentilatorySession> PatchVentilatorySessionAsync(VentilatorySessionMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfVentilatoryTest> GetVentilatoryTestsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<VentilatoryTest> PostVentilatoryTestAsync(VentilatoryTestCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<VentilatoryTest> GetVentilatoryTestAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<VentilatoryTest> PatchVentilatoryTestAsync(VentilatoryTestMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfVisitObligation> GetVisitObligationsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="top">The maximum number of records to return.</param>
        /// <param name="count">Indicates whether the total count of records should be returned.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<QueryOfVisit> GetVisitsAsync(string select = null, string filter = null, string orderby = null, string expand = null, int? top = null, int? skip = null, string apply = null, bool? count = null, string compute = null, string search = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Visit> PostVisitAsync(VisitCreation body, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Visit> GetVisitAsync(System.Guid key, string select = null, string expand = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Visit> PatchVisitsAsync(VisitMutation body, System.Guid key, string auditAnnotation = null, System.Threading.CancellationToken cancellationToken = default);
    }
}

#pragma warning restore  1591
#pragma warning restore  108
#pragma warning restore  114
#pragma warning restore  472
#pragma warning restore  612
#pragma warning restore 1573
#pragma warning restore 1591
#pragma warning restore 8073
#pragma warning restore 3016
#pragma warning restore 8603
#pragma warning restore 8604
#pragma warning restore 8625
