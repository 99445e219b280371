// Tests of the services no licence gates, each reached from an SdkManager through its accessor, on the
// stand-in of the native SDK core (stubs/kp).
using System.IO.Compression;
using kp_sdk_manager;
using uniffi.kp_inapp_payments;
using uniffi.kp_sdk_account_properties;
using uniffi.kp_sdk_auth;
using uniffi.kp_sdk_auth_session_cache;
using uniffi.kp_sdk_configuration;
using uniffi.kp_sdk_error;
using uniffi.kp_sdk_express_ai;
using uniffi.kp_sdk_logging;
using uniffi.kp_sdk_support;
using uniffi.kp_tracking;
using uniffi.prilevia;
using Xunit;

namespace Tests.Uniffi.Services;

/// <summary>
/// Exercises services that need no licence, each reached through an SdkManager accessor, including
/// authentication, account properties, tracking, support tickets, AI chat, payments, eSIM and log
/// collection. xUnit creates a new instance for each test, so the constructor gives every test its
/// own manager and LogLines, configured with brand "acme", a log callback and three domains. Source
/// unwraps a service exception into its SdkException, and Fails asserts the exact kind. Tests
/// therefore check the refusal kind and its fields, not the wrapper. Several tests assert on the
/// log text the core sends through the callback.
/// </summary>
public class ServicesTests {
    /// <summary>
    /// Both methods lock the list, so adding a line and searching the lines never run at once if
    /// the callback comes from another thread. Has matches a substring, so a test can check a line
    /// by a fragment of it.
    /// </summary>
    sealed class LogLines : LogCallbackProtocol {
        readonly List<string> lines = new();
        public void Log(CallbackLogLevel level, string message) { lock (lines) lines.Add(message); }
        public bool Has(string text) { lock (lines) return lines.Any(l => l.Contains(text)); }
    }
    /// <summary>
    /// Calls keeps the reports in arrival order; the upload test compares the first entry with the
    /// second.
    /// </summary>
    sealed class Progress : LogUploadProgressCallback {
        public readonly List<(ulong uploaded, ulong total)> Calls = new();
        public void OnProgress(ulong uploadedBytes, ulong totalBytes) => Calls.Add((uploadedBytes, totalBytes));
    }

    readonly LogLines log = new();
    readonly SdkManager manager;

    public ServicesTests() {
        var configuration = new Configuration();
        configuration.SetBrandId("acme");
        configuration.SetLogCallback(log);
        // The OpenID domain is what GetReachableAuthServer later returns. The purchase domain is
        // the prefix of GetPurchaseUrl. The logs collector domain is the prefix of the upload URL.
        configuration.Domains().SetOpenidApiDomain("http://localhost:8080");
        configuration.Domains().SetOtpEsimPurchaseDomain("https://buy.esim.test/start");
        configuration.Domains().SetLogsCollectorApiDomain("https://logs.example.test");
        manager = new SdkManager(configuration);
    }

    /// <summary>
    /// Any exception type not listed is rethrown, so an unexpected failure surfaces as itself
    /// instead of as a failed type assertion.
    /// </summary>
    static SdkException Source(Exception e) => e switch {
        AuthException.ExceptionDetails d => d.source,
        AccountPropertiesException.ExceptionDetails d => d.source,
        SupportException.ExceptionDetails d => d.source,
        ExpressAiException.ExceptionDetails d => d.source,
        InAppPaymentException.ExceptionDetails d => d.source,
        ESimException.ExceptionDetails d => d.source,
        TrackingException.ExceptionDetails d => d.source,
        _ => throw e,
    };
    /// <summary>
    /// ThrowsAny accepts subclasses such as the ExceptionDetails wrappers. IsType then demands the
    /// exact SdkException kind T and returns it typed, so callers can read fields such as
    /// invalidFields, httpCode or maxAllowed.
    /// </summary>
    static T Fails<T>(Action call) where T : SdkException => Assert.IsType<T>(Source(Assert.ThrowsAny<Exception>(call)));

    [Fact]
    public void SignInKeepsTheSessionOfTheUserNamed() {
        var auth = manager.Authentication();
        Assert.Null(auth.GetAuthenticationSession());
        auth.OpenidAuthenticateWithUsernamePassword("ann@example.test", "secret");
        // A password sign-in puts the user name into both of the session's first two fields.
        Assert.Equal(new AuthenticationSession("ann@example.test", "ann@example.test", AuthenticationMethod.Password), auth.GetAuthenticationSession());
        Assert.Equal("http://localhost:8080", auth.GetReachableAuthServer());

        // The session is held by the manager, not by the accessor's object: bob's opaque-token
        // session is seen through a new Authentication(). Exchanging the token made while ann was
        // signed in switches back to ann, and a second exchange of the same token gives
        // CredentialsInvalid.
        var token = auth.OpenidGenerateLoginToken("web-client");
        Assert.StartsWith("web-client.", token);
        auth.AuthenticateWithOpaqueToken("bob", "opaque");
        Assert.Equal("bob", manager.Authentication().GetAuthenticationSession()!.userId);
        auth.OpenidAuthenticateWithAuthorizationCode(token);
        Assert.Equal("ann@example.test", auth.GetAuthenticationSession()!.userId);
        Fails<SdkException.CredentialsInvalid>(() => auth.OpenidAuthenticateWithAuthorizationCode(token));
    }

    [Fact]
    public void EmptyPasswordIsRefusedAndSignOutKeepsTheLastSession() {
        var auth = manager.Authentication();
        // The refusal lists a message for the empty field, and a failed sign-in leaves no last
        // successful session.
        var error = Fails<SdkException.InputValidationFailure>(() => auth.AuthenticateWithXvLegacyUsernamePassword("ann", ""));
        Assert.Equal(new[] { "the password is empty" }, error.invalidFields);
        Assert.Null(auth.GetLastSuccessfulAuthenticationSession());

        auth.AuthenticateWithXvLegacyUsernamePassword("ann", "secret");
        auth.SetEmailAddress("ann@example.test");
        // Logout clears the current session, but the last successful session keeps the email set
        // before logout. With no session left, SetEmailAddress is refused.
        auth.Logout();
        Assert.Null(auth.GetAuthenticationSession());
        Assert.Equal(new AuthenticationSession("ann", "ann@example.test", AuthenticationMethod.XvLegacyTokenExchange),
            auth.GetLastSuccessfulAuthenticationSession());
        Fails<SdkException.CredentialsInvalid>(() => auth.SetEmailAddress("new@example.test"));
    }

    [Fact]
    public void AccountPropertiesAreStored() {
        manager.AccountProperties().Put("plan", "basic");
        manager.AccountProperties().Put("gone", "soon");
        // A missing key counts from 0, so 0+3 gives 3 and then 3+2 gives 5. After the delete, only
        // "plan" (stored as Text) and "logins" (stored as Integer) remain.
        Assert.Equal(3, manager.AccountProperties().Increment("logins", 3));
        Assert.Equal(5, manager.AccountProperties().Increment("logins", 2));
        manager.AccountProperties().Delete("gone");

        var all = manager.AccountProperties().GetAll().properties;
        Assert.Equal(2, all.Count);
        Assert.Equal(new AccountPropertyValue.Text("basic"), all["plan"]);
        Assert.Equal(new AccountPropertyValue.Integer(5), all["logins"]);
    }

    [Fact]
    public void IncrementOfMissingNumericAndNonNumericKeys() {
        var properties = manager.AccountProperties();
        // The cases traced: a missing key gives 0-4 = -4; the text "40" is read as a number, so
        // 40+2 = 42; non-numeric "ann" counts as 0, so 0+7 = 7; and an empty key is refused.
        Assert.Equal(-4, properties.Increment("missing", -4));
        properties.Put("count", "40");
        Assert.Equal(42, properties.Increment("count", 2));
        properties.Put("name", "ann");
        Assert.Equal(7, properties.Increment("name", 7));
        Fails<SdkException.InputValidationFailure>(() => properties.Increment("", 1));
    }

    [Fact]
    public void TrackedEventsAreSentOnFlush() {
        var tracking = manager.Tracking();
        // There is no distinct id until Initialize is called.
        Assert.Null(tracking.GetDistinctId());
        tracking.Initialize(new MixpanelConfiguration("project-1", null, null));
        var id = tracking.GetDistinctId();
        tracking.RegisterSuperProperties("{\"app\": \"acme\"}");
        tracking.TimeEvent("login", EventCategory.USER_ACTION);
        tracking.TrackEvent("login", "{\"ok\": true}", EventCategory.USER_ACTION);
        manager.Tracking().Flush();
        // The tracked line holds the event name, the distinct id, the project, the category, and
        // "after" followed by the time since TimeEvent. The properties line puts the event's JSON
        // before the super properties.
        Assert.True(log.Has($"tracked login for {id} in project-1 [USER_ACTION] after "));
        Assert.True(log.Has("{\"ok\": true} {\"app\": \"acme\"}"));
        Assert.True(log.Has("tracking flushed 1 events"));

        tracking.Reset();
        // Reset gives a new distinct id. A malformed properties string is refused with a JSON
        // error even when the category is null.
        Assert.NotEqual(id, tracking.GetDistinctId());
        Fails<SdkException.JsonDeserializationException>(() => tracking.TrackEvent("x", "{oops", null));
    }

    [Fact]
    public void NoEventIsQueuedWhileOptedOut() {
        var tracking = manager.Tracking();
        // With true as the second configuration argument, no event is queued: the first flush
        // reports 0. After opting in, only the ERROR category is kept, so "shown" is sent,
        // "filtered" is dropped, and the flush reports 1.
        tracking.Initialize(new MixpanelConfiguration("project-2", true, null));
        tracking.TrackEvent("hidden", null, null);
        tracking.Flush();
        Assert.True(log.Has("tracking flushed 0 events"));

        tracking.OptInTracking();
        tracking.SetEventCategories(new List<EventCategory> { EventCategory.ERROR });
        tracking.TrackEvent("shown", null, EventCategory.ERROR);
        tracking.TrackEvent("filtered", null, EventCategory.NAVIGATION);
        tracking.Flush();
        Assert.True(log.Has("tracking flushed 1 events"));
        Assert.False(log.Has("tracked hidden") || log.Has("tracked filtered"));
    }

    [Fact]
    public void SupportTicketsAreRecorded() {
        // Ticket ids count up from 1 for each manager, zero-padded to six digits. Empty details
        // are allowed, but a blank subject is refused.
        Assert.StartsWith("SUP-000001-", manager.Support().SubmitSupportTicket("VPN drops", "code 7"));
        Assert.StartsWith("SUP-000002-", manager.Support().SubmitSupportTicket("Slow", ""));
        Fails<SdkException.InputValidationFailure>(() => manager.Support().SubmitSupportTicket(" ", "details"));
    }

    static ExpressAiChatRequest Question(string text) =>
        new("model-x", new List<ChatMessage> { new(new ExpressAiChatRole.System(), "be brief"), new(new ExpressAiChatRole.User(), text) });

    [Fact]
    public void ChatStreamsTheAnswerAndSpendsCredits() {
        var ai = manager.ExpressAi();
        // The first credit field is the remaining count (see .remaining below) and starts at 3 of
        // 3.
        Assert.Equal(new ExpressAiChatCredits(3, 3), ai.FetchChatCredits("sub-1"));
        var stream = ai.StartChatCompletion("sub-1", Question("is it up?"));
        var text = "";
        ExpressAiStreamMessage message;
        while ((message = stream.Next()) is ExpressAiStreamMessage.Completion chunk) text += chunk.deltaText;
        Assert.IsType<ExpressAiStreamMessage.Done>(message);
        Assert.Equal("You asked (model-x): is it up?", text);
        // ReadAllMessages yields the same full text as the manual loop, with a Stop finish reason.
        Assert.Equal(new ExpressAiChatResponse(text, new ExpressAiFinishReason.Stop()), ai.StartChatCompletion("sub-1", Question("is it up?")).ReadAllMessages(null));

        var cancelled = ai.StartChatCompletion("sub-1", Question("and now?"));
        cancelled.Next();
        cancelled.Cancel();
        Assert.IsType<ExpressAiStreamMessage.Done>(cancelled.Next());
        // Three completions were started on sub-1: two were read and one was cancelled. The
        // cancelled one still spent a credit, leaving 0 of 3.
        Assert.Equal(new ExpressAiChatCredits(0, 3), ai.FetchChatCredits("sub-1"));
    }

    [Fact]
    public void ChatWithNoCreditsLeftIsRefused() {
        var ai = manager.ExpressAi();
        // Starting a completion spends a credit even if it is never read. The fourth start on
        // sub-2 is refused with maxAllowed 3, while sub-3 still has 3, so credits are counted per
        // subscription id.
        for (var i = 0; i < 3; i++) ai.StartChatCompletion("sub-2", Question("hi"));
        Assert.Equal(3, Fails<SdkException.MaximumAttemptsReached>(() => ai.StartChatCompletion("sub-2", Question("hi"))).maxAllowed);
        Assert.Equal(3, manager.ExpressAi().FetchChatCredits("sub-3").remaining);
    }

    [Fact]
    public void PaymentsAnswerUnpaid() {
        var iap = manager.Iap();
        var customer = new InAppCustomerDetailsBody("ann@example.test");
        // Each payment call is answered with an HTTP error of code 402, including the call with no
        // customer email.
        var unpaid = Fails<SdkException.HttpWithBody>(() => iap.ProcessGooglePayment("token-1", "sku", customer, null));
        Assert.Equal(402, unpaid.httpCode);
        Fails<SdkException.HttpWithBody>(() => iap.ProcessGooglePayment("token-2", "sku", new InAppCustomerDetailsBody(null), null));
        Fails<SdkException.HttpWithBody>(() => iap.ProcessApplePayment("jws", "receipt", "tx-1", null, null));
        Fails<SdkException.HttpWithBody>(() => iap.CreateSignedAppleOffer("product", "offer", "account"));
    }

    [Fact]
    public void EsimPurchaseIsUnpaidAndItsRecoverCodeChecked() {
        var otp = manager.OtpEsim();
        // The purchase URL is the configured domain with the eSIM ldap value appended as a query
        // parameter.
        Assert.Equal("https://buy.esim.test/start?ldap=" + otp.GetEsimLdap(), otp.GetPurchaseUrl());
        Assert.IsType<PurchaseStatus.Pending>(otp.PollEsimInitiationStatus(1, 0));
        Fails<SdkException.ESimNoPurchase>(() => otp.GetEsimStatus());
        Fails<SdkException.ESimNoPurchase>(() => manager.Ess().CreateEsim("sub-123456"));

        var code = otp.GenerateRecoverCode();
        Assert.Matches("^[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4}$", code);
        // The recover code is chosen to be well formed but certain to differ from the generated
        // one, so the refusal is the invalid-code kind, not a format error. "nope" fails format
        // validation, and a forceful recovery with the right code still finds no purchase.
        Fails<SdkException.ESimRecoverCodeInvalid>(() => otp.RecoverEsim(code == "0000-0000-0000" ? "1111-1111-1111" : "0000-0000-0000"));
        Fails<SdkException.InputValidationFailure>(() => otp.RecoverEsim("nope"));
        Fails<SdkException.ESimNoPurchase>(() => otp.ForcefullyRecoverEsim(code));

        // The poll runs on a pool thread. The loop cancels through a new accessor object every 50
        // ms until the task ends, so the cancel lands whenever polling starts. The Aborted result
        // shows the cancellation reaches the poll from another OtpEsim object.
        var poll = Task.Run(() => otp.PollEsimInitiationStatus(1, 60));
        while (!poll.Wait(50)) manager.OtpEsim().CancelOngoingPollingOperation();
        Assert.IsType<PurchaseStatus.Aborted>(poll.Result);
    }

    [Fact]
    public void LogsAreExportedAndUploaded() {
        // Signing in writes the "INFO signed in carol" line that the exported log is later
        // searched for.
        manager.Authentication().AuthenticateWithOpaqueToken("carol", "t");
        var collector = manager.LogsCollector();
        Assert.True(collector.FlushLogs());
        var zip = Path.Combine(Path.GetTempPath(), $"sdk-logs-{Guid.NewGuid()}.zip");
        try {
            // ExportLogsToZip returns a line count that must equal the non-empty lines of the
            // archive's sdk.log entry. The finally block removes the temporary zip even when an
            // assertion fails.
            var lines = collector.ExportLogsToZip(zip);
            using var archive = ZipFile.OpenRead(zip);
            var text = new StreamReader(archive.GetEntry("sdk.log")!.Open()).ReadToEnd();
            Assert.Equal((int)lines, text.Split('\n', StringSplitOptions.RemoveEmptyEntries).Length);
            Assert.Contains("INFO signed in carol", text);
        } finally {
            File.Delete(zip);
        }

        var session = collector.CreateSession("sub-1");
        Assert.Matches("^[0-9]{8}$", session.Code());
        // The attached file's path starts with the upload id followed by "/1-trace.txt", numbering
        // the first attachment 1.
        Assert.StartsWith(session.UploadId() + "/1-trace.txt", session.AttachFile("trace.txt", "text/plain", new byte[] { 1, 2, 3 }));
        var progress = new Progress();
        Assert.Equal("https://logs.example.test/uploads/" + session.UploadId(), session.UploadSdkLogs(progress));
        // Upload reports progress twice, and the last report has uploaded equal to total. The gap
        // of 3 bytes between the two reports matches the three-byte attachment.
        Assert.Equal(2, progress.Calls.Count);
        Assert.Equal(progress.Calls[1].total, progress.Calls[1].uploaded);
        Assert.Equal(3UL, progress.Calls[1].uploaded - progress.Calls[0].uploaded);
    }
}
