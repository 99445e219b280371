/*
 * Defines three records, one for a dashboard and two for a data-broker catalog, with converters
 * that move them through a byte stream. Each converter writes a record's fields one after another
 * and adds no tags or lengths of its own. Read, Write and AllocationSize must therefore visit the
 * fields in the same order, which is also the record's parameter order. Nested values reuse the
 * shared INSTANCE converters, including the result-union converters, whose tag-then-payload layout
 * lets each dashboard section hold either data or a DashboardError.
 */
using System;
using System.Collections.Generic;

namespace uniffi.kp_sdk_identity_protection;

    /// <summary>
    /// Six separately resolved sections; each is its own result union, so one section can hold an
    /// error while the others hold data.
    /// </summary>
    public record TelneliaDashboard(
        AlertsResult userAlerts, CreditScoresResult creditScoreHistory, DataRemovalProgressResult dataRemovalProgress, MonitorsOverviewResult monitorsOverview, NeighborhoodWatchStatusResult neighborhoodWatchStatus, FinancialAccountsStatusResult financialAccountsStatus) : IEquatable<TelneliaDashboard>;

    class FfiConverterTypeTelneliaDashboard: FfiConverterRustBuffer<TelneliaDashboard> {
        public static FfiConverterTypeTelneliaDashboard INSTANCE = new FfiConverterTypeTelneliaDashboard();

        public override TelneliaDashboard Read(BigEndianStream stream)
        {
            // C# evaluates constructor arguments left to right, so the reads consume the stream in
            // the order the parameters are listed; reordering either the parameters or the reads
            // breaks the match with Write.
            return new TelneliaDashboard(
                FfiConverterTypeAlertsResult.INSTANCE.Read(stream),
                FfiConverterTypeCreditScoresResult.INSTANCE.Read(stream),
                FfiConverterTypeDataRemovalProgressResult.INSTANCE.Read(stream),
                FfiConverterTypeMonitorsOverviewResult.INSTANCE.Read(stream),
                FfiConverterTypeNeighborhoodWatchStatusResult.INSTANCE.Read(stream),
                FfiConverterTypeFinancialAccountsStatusResult.INSTANCE.Read(stream)
            );
        }

        public override int AllocationSize(TelneliaDashboard value)
        {
            // Sum of the six section sizes, each of which already includes its own 4-byte tag.
            // Example: sections sizing 10, 8, 6, 24, 16 and 12 give 76.
            return
                FfiConverterTypeAlertsResult.INSTANCE.AllocationSize(value.userAlerts) +
                FfiConverterTypeCreditScoresResult.INSTANCE.AllocationSize(value.creditScoreHistory) +
                FfiConverterTypeDataRemovalProgressResult.INSTANCE.AllocationSize(value.dataRemovalProgress) +
                FfiConverterTypeMonitorsOverviewResult.INSTANCE.AllocationSize(value.monitorsOverview) +
                FfiConverterTypeNeighborhoodWatchStatusResult.INSTANCE.AllocationSize(value.neighborhoodWatchStatus) +
                FfiConverterTypeFinancialAccountsStatusResult.INSTANCE.AllocationSize(value.financialAccountsStatus);
        }

        public override void Write(TelneliaDashboard value, BigEndianStream stream)
        {
            // Same order as Read; the stream carries no field names, only position.
            FfiConverterTypeAlertsResult.INSTANCE.Write(value.userAlerts, stream);
            FfiConverterTypeCreditScoresResult.INSTANCE.Write(value.creditScoreHistory, stream);
            FfiConverterTypeDataRemovalProgressResult.INSTANCE.Write(value.dataRemovalProgress, stream);
            FfiConverterTypeMonitorsOverviewResult.INSTANCE.Write(value.monitorsOverview, stream);
            FfiConverterTypeNeighborhoodWatchStatusResult.INSTANCE.Write(value.neighborhoodWatchStatus, stream);
            FfiConverterTypeFinancialAccountsStatusResult.INSTANCE.Write(value.financialAccountsStatus, stream);
        }
    }
    /// <summary>
    /// Three flags, read and written in the order allowsOptOut, allowsSearch, allowsVerify.
    /// </summary>
    public record BrokerCapabilities(
        bool allowsOptOut, bool allowsSearch, bool allowsVerify) : IEquatable<BrokerCapabilities>;

    class FfiConverterTypeBrokerCapabilities: FfiConverterRustBuffer<BrokerCapabilities> {
        public static FfiConverterTypeBrokerCapabilities INSTANCE = new FfiConverterTypeBrokerCapabilities();

        public override BrokerCapabilities Read(BigEndianStream stream)
        {
            // The booleans are read by position, so swapping two calls would silently swap the
            // flags rather than fail.
            return new BrokerCapabilities(
                FfiConverterBoolean.INSTANCE.Read(stream),
                FfiConverterBoolean.INSTANCE.Read(stream),
                FfiConverterBoolean.INSTANCE.Read(stream)
            );
        }

        public override int AllocationSize(BrokerCapabilities value)
        {
            return
                FfiConverterBoolean.INSTANCE.AllocationSize(value.allowsOptOut) +
                FfiConverterBoolean.INSTANCE.AllocationSize(value.allowsSearch) +
                FfiConverterBoolean.INSTANCE.AllocationSize(value.allowsVerify);
        }

        public override void Write(BrokerCapabilities value, BigEndianStream stream)
        {
            FfiConverterBoolean.INSTANCE.Write(value.allowsOptOut, stream);
            FfiConverterBoolean.INSTANCE.Write(value.allowsSearch, stream);
            FfiConverterBoolean.INSTANCE.Write(value.allowsVerify, stream);
        }
    }
    /// <summary>
    /// Catalog entry with required strings, a string list, and several nullable fields.
    /// </summary>
    public record BrokerCatalogEntry(
        string id, string name, string url, List<string> infoTypes, uint? estimatedDaysToRemoveRecords, string brokerType, BrokerCapabilities capabilities, string? removalInstructions, StructuredRemovalInstructions? structuredRemovalInstructions, string? removalConfirmation, List<string>? additionalProfileRequiredFields, string? icon, bool enabled) : IEquatable<BrokerCatalogEntry>;

    class FfiConverterTypeBrokerCatalogEntry: FfiConverterRustBuffer<BrokerCatalogEntry> {
        public static FfiConverterTypeBrokerCatalogEntry INSTANCE = new FfiConverterTypeBrokerCatalogEntry();

        public override BrokerCatalogEntry Read(BigEndianStream stream)
        {
            // Thirteen reads in parameter order; the nullable fields go through the Optional
            // converters, which handle null themselves.
            return new BrokerCatalogEntry(
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterSequenceString.INSTANCE.Read(stream),
                FfiConverterOptionalUInt32.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterTypeBrokerCapabilities.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterOptionalTypeStructuredRemovalInstructions.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterOptionalSequenceString.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterBoolean.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Adds up each field's encoded size in the same order as Write; any field added to the
        /// record must be added here, in Read and in Write together.
        /// </summary>
        public override int AllocationSize(BrokerCatalogEntry value)
        {
            return
                FfiConverterString.INSTANCE.AllocationSize(value.id) +
                FfiConverterString.INSTANCE.AllocationSize(value.name) +
                FfiConverterString.INSTANCE.AllocationSize(value.url) +
                FfiConverterSequenceString.INSTANCE.AllocationSize(value.infoTypes) +
                FfiConverterOptionalUInt32.INSTANCE.AllocationSize(value.estimatedDaysToRemoveRecords) +
                FfiConverterString.INSTANCE.AllocationSize(value.brokerType) +
                FfiConverterTypeBrokerCapabilities.INSTANCE.AllocationSize(value.capabilities) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.removalInstructions) +
                FfiConverterOptionalTypeStructuredRemovalInstructions.INSTANCE.AllocationSize(value.structuredRemovalInstructions) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.removalConfirmation) +
                FfiConverterOptionalSequenceString.INSTANCE.AllocationSize(value.additionalProfileRequiredFields) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.icon) +
                FfiConverterBoolean.INSTANCE.AllocationSize(value.enabled);
        }

        public override void Write(BrokerCatalogEntry value, BigEndianStream stream)
        {
            // The write order must match Read field for field, since a misordered pair of strings,
            // such as id and name, would swap silently.
            FfiConverterString.INSTANCE.Write(value.id, stream);
            FfiConverterString.INSTANCE.Write(value.name, stream);
            FfiConverterString.INSTANCE.Write(value.url, stream);
            FfiConverterSequenceString.INSTANCE.Write(value.infoTypes, stream);
            FfiConverterOptionalUInt32.INSTANCE.Write(value.estimatedDaysToRemoveRecords, stream);
            FfiConverterString.INSTANCE.Write(value.brokerType, stream);
            FfiConverterTypeBrokerCapabilities.INSTANCE.Write(value.capabilities, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.removalInstructions, stream);
            FfiConverterOptionalTypeStructuredRemovalInstructions.INSTANCE.Write(value.structuredRemovalInstructions, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.removalConfirmation, stream);
            FfiConverterOptionalSequenceString.INSTANCE.Write(value.additionalProfileRequiredFields, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.icon, stream);
            FfiConverterBoolean.INSTANCE.Write(value.enabled, stream);
        }
    }
