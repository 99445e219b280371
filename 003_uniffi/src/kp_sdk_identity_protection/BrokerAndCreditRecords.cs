/*
 * Defines four immutable records that cross the UniFFI boundary for the identity-protection SDK,
 * with one converter per record that moves it through a byte stream. Each converter's Read
 * rebuilds a record field by field. AllocationSize adds up the encoded size of every field so a
 * buffer can be sized before writing. Write emits the fields. All three methods delegate to the
 * shared converters for strings, integers, booleans, optional strings and string lists. The stream
 * carries no field names or tags, so Read, AllocationSize and Write must visit fields in one order
 * that matches the layout on the other side.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace uniffi.kp_sdk_identity_protection {
/// <summary>
/// Pairs a broker identifier with a count of matched records; the count is a 32-bit unsigned value,
/// so it cannot be negative.
/// </summary>
public record BrokerFinding (
    string brokerId, 
    uint recordsMatched
) {
}


/// <summary>
/// Encodes BrokerFinding as brokerId followed by recordsMatched, with nothing between them.
/// </summary>
class FfiConverterTypeBrokerFinding: FfiConverterRustBuffer<BrokerFinding> {
    /// <summary>
    /// Single shared instance; the class keeps no per-call state, so every caller can reuse it.
    /// </summary>
    public static FfiConverterTypeBrokerFinding INSTANCE = new FfiConverterTypeBrokerFinding();

    /// <summary>
    /// C# evaluates named arguments in the order they are written, so these lines, not the record's
    /// parameter order, fix the read order: string first, then the count.
    /// </summary>
    public override BrokerFinding Read(BigEndianStream stream) {
        return new BrokerFinding(
            brokerId: FfiConverterString.INSTANCE.Read(stream),
            recordsMatched: FfiConverterUInt32.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Must count exactly the fields Write emits, or the buffer sized from this result will not
    /// match what Write produces.
    /// </summary>
    public override int AllocationSize(BrokerFinding value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.brokerId) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.recordsMatched);
    }

    /// <summary>
    /// Writes in the same order Read consumes; swapping these two lines would make Read take count
    /// bytes as part of the string.
    /// </summary>
    public override void Write(BrokerFinding value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.brokerId, stream);
            FfiConverterUInt32.INSTANCE.Write(value.recordsMatched, stream);
    }
}

/// <summary>
/// Score and scoreDate travel as strings like productCode, so no numeric or date parsing happens in
/// this layer.
/// </summary>
public record CreditScoreItem (
    string score, 
    string productCode, 
    string scoreDate
) {
}


class FfiConverterTypeCreditScoreItem: FfiConverterRustBuffer<CreditScoreItem> {
    public static FfiConverterTypeCreditScoreItem INSTANCE = new FfiConverterTypeCreditScoreItem();

    /// <summary>
    /// Three strings in a row; because they share a type, a reordering here would not fail but
    /// would silently swap field values.
    /// </summary>
    public override CreditScoreItem Read(BigEndianStream stream) {
        return new CreditScoreItem(
            score: FfiConverterString.INSTANCE.Read(stream),
            productCode: FfiConverterString.INSTANCE.Read(stream),
            scoreDate: FfiConverterString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(CreditScoreItem value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.score) +
            FfiConverterString.INSTANCE.AllocationSize(value.productCode) +
            FfiConverterString.INSTANCE.AllocationSize(value.scoreDate);
    }

    public override void Write(CreditScoreItem value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.score, stream);
            FfiConverterString.INSTANCE.Write(value.productCode, stream);
            FfiConverterString.INSTANCE.Write(value.scoreDate, stream);
    }
}

/// <summary>
/// Only enrollmentId may be null; brokerCount and brokerIds are stored independently, and nothing
/// here checks that the count equals the list length.
/// </summary>
public record DataBrokerScan (
    string id, 
    string customerId, 
    string? enrollmentId, 
    uint brokerCount, 
    List<string> brokerIds, 
    bool realtime, 
    string scanType, 
    string status, 
    string createdAt, 
    string modifiedAt, 
    string startedAt, 
    string stoppedAt
) {
}


class FfiConverterTypeDataBrokerScan: FfiConverterRustBuffer<DataBrokerScan> {
    public static FfiConverterTypeDataBrokerScan INSTANCE = new FfiConverterTypeDataBrokerScan();

    public override DataBrokerScan Read(BigEndianStream stream) {
        // Twelve fields are read in this order, using the optional-string converter for
        // enrollmentId and the string-list converter for brokerIds.
        return new DataBrokerScan(
            id: FfiConverterString.INSTANCE.Read(stream),
            customerId: FfiConverterString.INSTANCE.Read(stream),
            enrollmentId: FfiConverterOptionalString.INSTANCE.Read(stream),
            brokerCount: FfiConverterUInt32.INSTANCE.Read(stream),
            brokerIds: FfiConverterSequenceString.INSTANCE.Read(stream),
            realtime: FfiConverterBoolean.INSTANCE.Read(stream),
            scanType: FfiConverterString.INSTANCE.Read(stream),
            status: FfiConverterString.INSTANCE.Read(stream),
            createdAt: FfiConverterString.INSTANCE.Read(stream),
            modifiedAt: FfiConverterString.INSTANCE.Read(stream),
            startedAt: FfiConverterString.INSTANCE.Read(stream),
            stoppedAt: FfiConverterString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Adding a field to DataBrokerScan means adding it here, in Read and in Write, each at the
    /// same position.
    /// </summary>
    public override int AllocationSize(DataBrokerScan value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.id) +
            FfiConverterString.INSTANCE.AllocationSize(value.customerId) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.enrollmentId) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.brokerCount) +
            FfiConverterSequenceString.INSTANCE.AllocationSize(value.brokerIds) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.realtime) +
            FfiConverterString.INSTANCE.AllocationSize(value.scanType) +
            FfiConverterString.INSTANCE.AllocationSize(value.status) +
            FfiConverterString.INSTANCE.AllocationSize(value.createdAt) +
            FfiConverterString.INSTANCE.AllocationSize(value.modifiedAt) +
            FfiConverterString.INSTANCE.AllocationSize(value.startedAt) +
            FfiConverterString.INSTANCE.AllocationSize(value.stoppedAt);
    }

    /// <summary>
    /// Mirrors Read field for field; a mismatch at any line shifts every field after it.
    /// </summary>
    public override void Write(DataBrokerScan value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.id, stream);
            FfiConverterString.INSTANCE.Write(value.customerId, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.enrollmentId, stream);
            FfiConverterUInt32.INSTANCE.Write(value.brokerCount, stream);
            FfiConverterSequenceString.INSTANCE.Write(value.brokerIds, stream);
            FfiConverterBoolean.INSTANCE.Write(value.realtime, stream);
            FfiConverterString.INSTANCE.Write(value.scanType, stream);
            FfiConverterString.INSTANCE.Write(value.status, stream);
            FfiConverterString.INSTANCE.Write(value.createdAt, stream);
            FfiConverterString.INSTANCE.Write(value.modifiedAt, stream);
            FfiConverterString.INSTANCE.Write(value.startedAt, stream);
            FfiConverterString.INSTANCE.Write(value.stoppedAt, stream);
    }
}

/// <summary>
/// The flags are stored alongside the counts, not derived from them here, so hasAccounts and
/// accountCount can disagree if the sender sends them that way.
/// </summary>
public record FinancialAccountsStatus (
    bool hasAccounts, 
    ulong institutionCount, 
    ulong accountCount, 
    bool anyNeedsRenewal, 
    ulong needsRenewalCount
) {
}


class FfiConverterTypeFinancialAccountsStatus: FfiConverterRustBuffer<FinancialAccountsStatus> {
    public static FfiConverterTypeFinancialAccountsStatus INSTANCE = new FfiConverterTypeFinancialAccountsStatus();

    /// <summary>
    /// Reads boolean, two 64-bit counts, boolean, 64-bit count; the alternating types mean a
    /// misordering usually misreads widths too, not just values.
    /// </summary>
    public override FinancialAccountsStatus Read(BigEndianStream stream) {
        return new FinancialAccountsStatus(
            hasAccounts: FfiConverterBoolean.INSTANCE.Read(stream),
            institutionCount: FfiConverterUInt64.INSTANCE.Read(stream),
            accountCount: FfiConverterUInt64.INSTANCE.Read(stream),
            anyNeedsRenewal: FfiConverterBoolean.INSTANCE.Read(stream),
            needsRenewalCount: FfiConverterUInt64.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sums the same five fields in the same order as Write below.
    /// </summary>
    public override int AllocationSize(FinancialAccountsStatus value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.hasAccounts) +
            FfiConverterUInt64.INSTANCE.AllocationSize(value.institutionCount) +
            FfiConverterUInt64.INSTANCE.AllocationSize(value.accountCount) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.anyNeedsRenewal) +
            FfiConverterUInt64.INSTANCE.AllocationSize(value.needsRenewalCount);
    }

    /// <summary>
    /// Order must match Read above: hasAccounts, institutionCount, accountCount, anyNeedsRenewal,
    /// needsRenewalCount.
    /// </summary>
    public override void Write(FinancialAccountsStatus value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.hasAccounts, stream);
            FfiConverterUInt64.INSTANCE.Write(value.institutionCount, stream);
            FfiConverterUInt64.INSTANCE.Write(value.accountCount, stream);
            FfiConverterBoolean.INSTANCE.Write(value.anyNeedsRenewal, stream);
            FfiConverterUInt64.INSTANCE.Write(value.needsRenewalCount, stream);
    }
}
}
