using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace uniffi.prilevia {
class FfiConverterDouble: FfiConverter<double, double> {
    public static FfiConverterDouble INSTANCE = new FfiConverterDouble();

    public override double Lift(double value) {
        return value;
    }

    public override double Read(BigEndianStream stream) {
        return stream.ReadDouble();
    }

    public override double Lower(double value) {
        return value;
    }

    public override int AllocationSize(double value) {
        return 8;
    }

    public override void Write(double value, BigEndianStream stream) {
        stream.WriteDouble(value);
    }
}
public class EssSafeHandle : FFISafeHandle {
    public EssSafeHandle() { }

    public EssSafeHandle(IntPtr pointer) : base(pointer) {

    }

    protected override bool ReleaseHandle() {
        _UniffiHelpers.RustCall((ref RustCallStatus status) =>
        {
            _UniFFILib.uniffi_prilevia_fn_free_ess(handle, ref status);
        });
        return true;
    }
}

public interface IEss {
    string CreateEsim(string subscriptionId);
    DataplanStatus GetDataplanStatus(string subscriptionId);

}

/// <summary>
///<para>
/// Main eSIM Subscription Service (ESS) client for iOS.
///</para>///<para>
/// This type provides:
///</para>///<para>
/// - `create_esim()`: Create an eSIM for a subscription and activate its main plan
/// - `get_data_plan_status()`: Get the data usage and remaining balance for a given
/// subscription
///</para>
/// </summary>
public class Ess : FFIObject<EssSafeHandle>, IEss{
    static Ess() {
        _UniFFILib.uniffiBindAllocFunctions();
    }

    public Ess(EssSafeHandle pointer) : base(pointer) {
    }
    /// <summary>
    /// Create an eSIM for a given subscription and activate its main plan.
    /// </summary>
    /// <param name="subscriptionId">
    /// The unique identifier for the subscription for which to create an eSIM.
    /// The last 6 characters must correspond to the last 6 characters of the
    /// ICCID burned into the eSIM to ensure proper association.
    /// </param>
    /// <returns>
    /// This call returns a `String` that represents the LDAP credentials
    /// eSIMs returned by the eSIM accountlets API.
    /// </returns>
    public string CreateEsim(string subscriptionId) {
        return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeESimException.INSTANCE,(ref RustCallStatus _status) =>
        _UniFFILib.uniffi_prilevia_fn_method_ess_create_esim(GetHandle(),
            FfiConverterString.INSTANCE.Lower(subscriptionId), ref _status)
        ));
    }
    /// <summary>
    /// Retrieve the data plan status for a given subscription ID.
    /// </summary>
    /// <param name="subscriptionId">
    /// The unique identifier for the subscription for which to retrieve the
    /// data plan status.
    /// </param>
    /// <returns>
    /// Returns a `DataPlanStatus` struct representing the remaining data, used data,
    /// the number of remaining validity days, and the status of the data plan.
    /// </returns>
    public DataplanStatus GetDataplanStatus(string subscriptionId) {
        return FfiConverterTypeDataplanStatus.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeESimException.INSTANCE,(ref RustCallStatus _status) =>
        _UniFFILib.uniffi_prilevia_fn_method_ess_get_dataplan_status(GetHandle(),
            FfiConverterString.INSTANCE.Lower(subscriptionId), ref _status)
        ));
    }

}
class FfiConverterTypeEss: FfiConverter<Ess, EssSafeHandle> {
    public static FfiConverterTypeEss INSTANCE = new FfiConverterTypeEss();

    public override EssSafeHandle Lower(Ess value) {
        return value.GetHandle();
    }

    public override Ess Lift(EssSafeHandle value) {
        return new Ess(value);
    }

    public override Ess Read(BigEndianStream stream) {
        return Lift(new EssSafeHandle((IntPtr)stream.ReadLong()));
    }

    public override int AllocationSize(Ess value) {
        // Ess is an FFIObject, which are serialized as the handle.
        return 8;
    }

    public override void Write(Ess value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).DangerousGetRawFfiValue().ToInt64());
    }
}
public class OtpEsimSafeHandle : FFISafeHandle {
    public OtpEsimSafeHandle() { }

    public OtpEsimSafeHandle(IntPtr pointer) : base(pointer) {

    }

    protected override bool ReleaseHandle() {
        _UniffiHelpers.RustCall((ref RustCallStatus status) =>
        {
            _UniFFILib.uniffi_prilevia_fn_free_otpesim(handle, ref status);
        });
        return true;
    }
}

public interface IOtpEsim {
    void CancelOngoingPollingOperation();
    string ForcefullyRecoverEsim(string recoverCode);
    string GenerateRecoverCode();
    string GetEsimLdap();
    ESimStatus GetEsimStatus();
    string GetPurchaseUrl();
    PurchaseStatus PollEsimInitiationStatus(ulong pollIntervalSeconds, ulong timeoutSeconds);
    string RecoverEsim(string recoverCode);

}

/// <summary>
///<para>
/// An OTP Subscription Manager for eSIMs.
///</para>///<para>
/// This struct currently exposes 3 main functions:
///</para>///<para>
/// - `get_ldap()`: This function is used to manage the lifecycle of an OTP Subscription
/// on an eSIM; including the CustomerInfo and Purchase API calls. It exposes every info
/// an RSP (eSIM vendor) would need to interact with our middleware in order to provide an
/// eSIM to a customer.
/// - `get_esim_status()`: This returns the status of the eSIM, including the remaining balance
/// of each dataplan (as well as the remaining validity days),
///</para>
/// </summary>
public class OtpEsim : FFIObject<OtpEsimSafeHandle>, IOtpEsim{
    static OtpEsim() {
        _UniFFILib.uniffiBindAllocFunctions();
    }

    public OtpEsim(OtpEsimSafeHandle pointer) : base(pointer) {
    }
    /// <summary>
    /// Cancels the ongoing eSIM initiation polling operation.
    /// This is useful if the user wants to abort the polling process
    /// before the default timeout occurs or cancel a long ongoing polling operation.
    /// </summary>
    public void CancelOngoingPollingOperation() {
        _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
_UniFFILib.uniffi_prilevia_fn_method_otpesim_cancel_ongoing_polling_operation(GetHandle(), ref _status));
    }
    /// <summary>
    /// Recover the current eSIM's Dataplans if a provisioning step fails after the payment is initiated.
    /// It will use all the usual retry logic that the `poll_esim_initiation_status` function uses.
    /// The reason to use this function over `recover_esim` is that this is much faster; `recover_esim` polls
    /// until the eSIM is fully ready for download which can take up to 30 minutes, whereas this function
    /// only polls until the dataplan is activated (i.e. the `PurchaseDataAck` step is successful).
    /// This function should be only called in cases where this API is unvoidably used to recover a bricked eSIM.
    /// </summary>
    /// <param name="recoverCode">
    /// The recover code to return to an already existing eSIM and recover it.
    /// </param>
    /// <returns>
    /// A string representing the download URL of the recovered eSIM.
    /// An error if the recovery fails.
    /// </returns>
    public string ForcefullyRecoverEsim(string recoverCode) {
        return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeESimException.INSTANCE,(ref RustCallStatus _status) =>
        _UniFFILib.uniffi_prilevia_fn_method_otpesim_forcefully_recover_esim(GetHandle(),
            FfiConverterString.INSTANCE.Lower(recoverCode), ref _status)
        ));
    }
    public string GenerateRecoverCode() {
        return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeESimException.INSTANCE,(ref RustCallStatus _status) =>
        _UniFFILib.uniffi_prilevia_fn_method_otpesim_generate_recover_code(GetHandle(), ref _status)
        ));
    }

    public string GetEsimLdap() {
        return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeESimException.INSTANCE,(ref RustCallStatus _status) =>
        _UniFFILib.uniffi_prilevia_fn_method_otpesim_get_esim_ldap(GetHandle(), ref _status)
        ));
    }

    public ESimStatus GetEsimStatus() {
        return FfiConverterTypeESimStatus.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeESimException.INSTANCE,(ref RustCallStatus _status) =>
        _UniFFILib.uniffi_prilevia_fn_method_otpesim_get_esim_status(GetHandle(), ref _status)
        ));
    }
    public string GetPurchaseUrl() {
        return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeESimException.INSTANCE,(ref RustCallStatus _status) =>
        _UniFFILib.uniffi_prilevia_fn_method_otpesim_get_purchase_url(GetHandle(), ref _status)
        ));
    }
    /// <summary>
    /// Polls the status of the eSIM initiation process at a specified interval until it is
    /// ready for download or a timeout occurs.
    /// </summary>
    /// <param name="pollIntervalSeconds">
    /// The interval in seconds between each poll attempt.
    /// </param>
    /// <param name="timeoutSeconds">
    /// The maximum duration in seconds to poll before timing out.
    /// </param>
    /// <returns>
    /// The the initiation status of the eSIM or an error.
    /// </returns>
    public PurchaseStatus PollEsimInitiationStatus(ulong pollIntervalSeconds, ulong timeoutSeconds) {
        return FfiConverterTypePurchaseStatus.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeESimException.INSTANCE,(ref RustCallStatus _status) =>
        _UniFFILib.uniffi_prilevia_fn_method_otpesim_poll_esim_initiation_status(GetHandle(),
            FfiConverterUInt64.INSTANCE.Lower(pollIntervalSeconds), FfiConverterUInt64.INSTANCE.Lower(timeoutSeconds), ref _status)
        ));
    }
    /// <summary>
    /// Recover a partially provisioned eSIM.
    /// </summary>
    /// <param name="recoverCode">
    /// The recover code to return to an already existing eSIM and recover it.
    /// </param>
    /// <returns>
    /// The recovered eSIM or an error.
    /// </returns>
    public string RecoverEsim(string recoverCode) {
        return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeESimException.INSTANCE,(ref RustCallStatus _status) =>
        _UniFFILib.uniffi_prilevia_fn_method_otpesim_recover_esim(GetHandle(),
            FfiConverterString.INSTANCE.Lower(recoverCode), ref _status)
        ));
    }

}
class FfiConverterTypeOtpEsim: FfiConverter<OtpEsim, OtpEsimSafeHandle> {
    public static FfiConverterTypeOtpEsim INSTANCE = new FfiConverterTypeOtpEsim();

    public override OtpEsimSafeHandle Lower(OtpEsim value) {
        return value.GetHandle();
    }

    public override OtpEsim Lift(OtpEsimSafeHandle value) {
        return new OtpEsim(value);
    }

    public override OtpEsim Read(BigEndianStream stream) {
        return Lift(new OtpEsimSafeHandle((IntPtr)stream.ReadLong()));
    }

    public override int AllocationSize(OtpEsim value) {
        // OtpEsim is an FFIObject, which are serialized as the handle.
        return 8;
    }

    public override void Write(OtpEsim value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).DangerousGetRawFfiValue().ToInt64());
    }
}
/// <summary>
///<para>
/// A struct representing the status of a dataplan.
///</para>///<para>
/// # Fields
///</para>///<para>
/// - `remaining_data_gb`: The remaining data in gigabytes.
/// - `used_data_gb`: The used data in gigabytes.
/// - `remaining_days`: The number of remaining validity days.
/// - `status`: The status of the data plan (e.g., "active", "idle")
///</para>
/// </summary>
public record DataplanStatus (
    double remainingDataGb, 
    double usedDataGb, 
    ulong remainingDays, 
    string status
) : System.IEquatable<DataplanStatus> {
    protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("remainingDataGb = ");
        builder.Append(remainingDataGb);
        builder.Append(", usedDataGb = ");
        builder.Append(usedDataGb);
        builder.Append(", remainingDays = ");
        builder.Append(remainingDays);
        builder.Append(", status = ");
        builder.Append(status);
        return true;
    }
}

class FfiConverterTypeDataplanStatus: FfiConverterRustBuffer<DataplanStatus> {
    public static FfiConverterTypeDataplanStatus INSTANCE = new FfiConverterTypeDataplanStatus();

    public override DataplanStatus Read(BigEndianStream stream) {
        return new DataplanStatus(
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterUInt64.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(DataplanStatus value) {
        return (
            FfiConverterDouble.INSTANCE.AllocationSize(value.remainingDataGb) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.usedDataGb) +
            FfiConverterUInt64.INSTANCE.AllocationSize(value.remainingDays) +
            FfiConverterString.INSTANCE.AllocationSize(value.status)
        );
    }

    public override void Write(DataplanStatus value, BigEndianStream stream) {
            FfiConverterDouble.INSTANCE.Write(value.remainingDataGb, stream);
            FfiConverterDouble.INSTANCE.Write(value.usedDataGb, stream);
            FfiConverterUInt64.INSTANCE.Write(value.remainingDays, stream);
            FfiConverterString.INSTANCE.Write(value.status, stream);
    }
}
/// <summary>
///<para>
/// Struct representing the status of an eSIM, including its current status and associated dataplans.
///</para>///<para>
/// # Fields
///</para>///<para>
/// - `esim_status`: The overall status of the eSIM as a string. This could be "enabled" or "disabled"
/// - `dataplans`: A vector of `DataplanStatus` representing the status of each dataplan
/// associated with the eSIM.
///</para>
/// </summary>
public record ESimStatus (
    string esimStatus, 
    List<DataplanStatus> dataplans
) : System.IEquatable<ESimStatus> {
    protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("esimStatus = ");
        builder.Append(esimStatus);
        builder.Append(", dataplans = ");
        builder.Append(dataplans);
        return true;
    }
}

class FfiConverterTypeESimStatus: FfiConverterRustBuffer<ESimStatus> {
    public static FfiConverterTypeESimStatus INSTANCE = new FfiConverterTypeESimStatus();

    public override ESimStatus Read(BigEndianStream stream) {
        return new ESimStatus(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterSequenceTypeDataplanStatus.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ESimStatus value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.esimStatus) +
            FfiConverterSequenceTypeDataplanStatus.INSTANCE.AllocationSize(value.dataplans)
        );
    }

    public override void Write(ESimStatus value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.esimStatus, stream);
            FfiConverterSequenceTypeDataplanStatus.INSTANCE.Write(value.dataplans, stream);
    }
}
/// <summary>
///<para>
/// This struct corresponds to the ExternalESimId docstring on the RSP's questions & answers
/// documentation.
///</para>
/// </summary>
public record ExternalESimId (
    string externalEsimId
) : System.IEquatable<ExternalESimId> {
    protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("externalEsimId = ");
        builder.Append(externalEsimId);
        return true;
    }
}

class FfiConverterTypeExternalESimId: FfiConverterRustBuffer<ExternalESimId> {
    public static FfiConverterTypeExternalESimId INSTANCE = new FfiConverterTypeExternalESimId();

    public override ExternalESimId Read(BigEndianStream stream) {
        return new ExternalESimId(
            FfiConverterString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ExternalESimId value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.externalEsimId)
        );
    }

    public override void Write(ExternalESimId value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.externalEsimId, stream);
    }
}
public record Ldap (
    string ldap
) : System.IEquatable<Ldap> {
    protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("ldap = ");
        builder.Append(ldap);
        return true;
    }
}

class FfiConverterTypeLdap: FfiConverterRustBuffer<Ldap> {
    public static FfiConverterTypeLdap INSTANCE = new FfiConverterTypeLdap();

    public override Ldap Read(BigEndianStream stream) {
        return new Ldap(
            FfiConverterString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(Ldap value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.ldap)
        );
    }

    public override void Write(Ldap value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.ldap, stream);
    }
}
public record RecoverCode (
    string recoverCode
) : System.IEquatable<RecoverCode> {
    protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("recoverCode = ");
        builder.Append(recoverCode);
        return true;
    }
}

class FfiConverterTypeRecoverCode: FfiConverterRustBuffer<RecoverCode> {
    public static FfiConverterTypeRecoverCode INSTANCE = new FfiConverterTypeRecoverCode();

    public override RecoverCode Read(BigEndianStream stream) {
        return new RecoverCode(
            FfiConverterString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(RecoverCode value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.recoverCode)
        );
    }

    public override void Write(RecoverCode value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.recoverCode, stream);
    }
}
}
