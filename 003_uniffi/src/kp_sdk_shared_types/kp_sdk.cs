/*
 * Defines an alert payload as two immutable record variants under one empty base record, and
 * converts it to and from the byte buffer that crosses the foreign-function boundary. The
 * converter writes a 4-byte integer tag (1 for Bureau, 2 for IdentityProtection) and then each
 * field in declaration order, and reads them back in that same order. AllocationSize, Write and
 * Read must agree on tags, field order and the converter used for each field. Equality first
 * checks the runtime type through EqualityContract and then compares every field, and hashing
 * covers the same fields so that equal values hash alike.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Buffers.Binary;
using System.Runtime.CompilerServices;


#pragma warning disable 8625
#pragma warning disable 8632
#nullable disable

namespace uniffi.kp_sdk_shared_types {
	 /// <summary>
	 /// Base of the two alert variants; it has no data of its own. Its equality and hashing depend
	 /// only on the runtime type, and the nested records add their fields on top of that.
	 /// </summary>
	 public record AlertDetails : IEquatable<AlertDetails> {
		public AlertDetails() { }
		/// <summary>
		/// Each derived record overrides this to return its own type. Because Equals compares it, a
		/// Bureau never equals an IdentityProtection, even when their alertId values match.
		/// </summary>
		protected virtual System.Type EqualityContract {
			get {
				return typeof(AlertDetails);
			}
		}
		 /// <summary>
		 /// Produces "AlertDetails { }" for a bare base instance. Derived records override this so
		 /// that their own type name appears in front of the braces.
		 /// </summary>
		 public override string ToString() {
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("AlertDetails");
			stringBuilder.Append(" { ");
			// PrintMembers returns true only when it wrote something. The space before the closing
			// brace is added only in that case, so a record with no members prints "{ }" rather
			// than "{  }".
			if (PrintMembers(stringBuilder)) {
				stringBuilder.Append(' ');
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
		/// <summary>
		/// The base writes nothing and returns false. Derived overrides use that false to skip the
		/// leading ", " before their first member.
		/// </summary>
		protected virtual bool PrintMembers(StringBuilder builder) {
			return false;
		}
		 /// <summary>
		 /// Hashes only the runtime type. Derived records start from this value, so a Bureau and an
		 /// IdentityProtection with identical field hashes still get different seeds.
		 /// </summary>
		 public override int GetHashCode() {
			return EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract);
		}
		 public virtual bool Equals(AlertDetails other) {
			if ((object)this == other) {
				return true;
			}
			// A null argument is never equal. The cast to object keeps this check from calling the
			// record's own == operator, which would route back into Equals.
			if ((object)other == null) {
				return false;
			}
			return (EqualityContract == other.EqualityContract);
		}
		/// <summary>
		/// Copy constructor used by `with` expressions. The base has no fields to copy, so derived
		/// copy constructors chain here and then copy their own members.
		/// </summary>
		protected AlertDetails(AlertDetails original) {
		}

		 /// <summary>
		 /// Alert variant carrying a flat set of string fields plus a map of extra string pairs.
		 /// Each primary-constructor parameter initializes the init-only property of the same name
		 /// declared below, so the property definitions, not the parameters, are what equality,
		 /// printing and copying use.
		 /// </summary>
		 public record Bureau(string alertId, string alertType, string alertSubType, string source, string alertDate, string name, string phone, string businessType, string streetAddress, string city, string state, string zip, string balanceAmount, string openDate, string paymentStatus, string statusDate, string isCollection, string inquiryDate, string amount, string filedDate, Dictionary<string, string> additionalFields) : AlertDetails, IEquatable<Bureau> {
			/// <summary>
			/// Makes equality type-strict: the base Equals compares this value, so a Bureau is
			/// equal only to another Bureau.
			/// </summary>
			protected override System.Type EqualityContract {
				get {
					return typeof(Bureau);
				}
			}
			 public string alertId { get; init; } = alertId;

			 public string alertType { get; init; } = alertType;

			 public string alertSubType { get; init; } = alertSubType;

			 public string source { get; init; } = source;

			 public string alertDate { get; init; } = alertDate;

			 public string name { get; init; } = name;

			 public string phone { get; init; } = phone;

			 public string businessType { get; init; } = businessType;

			 public string streetAddress { get; init; } = streetAddress;

			 public string city { get; init; } = city;

			 public string state { get; init; } = state;

			 public string zip { get; init; } = zip;

			 public string balanceAmount { get; init; } = balanceAmount;

			 public string openDate { get; init; } = openDate;

			 public string paymentStatus { get; init; } = paymentStatus;

			 public string statusDate { get; init; } = statusDate;

			 public string isCollection { get; init; } = isCollection;

			 public string inquiryDate { get; init; } = inquiryDate;

			 public string amount { get; init; } = amount;

			 public string filedDate { get; init; } = filedDate;

			 /// <summary>
			 /// Holds the map by reference. Copies and deconstruction hand out the same instance,
			 /// so a change made through one holder is visible through every holder.
			 /// </summary>
			 public Dictionary<string, string> additionalFields { get; init; } = additionalFields;

			 /// <summary>
			 /// For example, alertId "a1" with every other field null prints as "Bureau { alertId =
			 /// a1, alertType = , ... }". StringBuilder.Append writes nothing for a null string,
			 /// which is why nothing follows the equals sign.
			 /// </summary>
			 public override string ToString() {
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append("Bureau");
				stringBuilder.Append(" { ");
				if (PrintMembers(stringBuilder)) {
					stringBuilder.Append(' ');
				}
				stringBuilder.Append('}');
				return stringBuilder.ToString();
			}
			/// <summary>
			/// Writes every member in declaration order and always returns true, so ToString adds
			/// the trailing space before '}'.
			/// </summary>
			protected override bool PrintMembers(StringBuilder builder) {
				if (base.PrintMembers(builder)) {
					builder.Append(", ");
				}
				builder.Append("alertId = ");
				builder.Append(alertId);
				builder.Append(", alertType = ");
				builder.Append(alertType);
				builder.Append(", alertSubType = ");
				builder.Append(alertSubType);
				builder.Append(", source = ");
				builder.Append(source);
				builder.Append(", alertDate = ");
				builder.Append(alertDate);
				builder.Append(", name = ");
				builder.Append(name);
				builder.Append(", phone = ");
				builder.Append(phone);
				builder.Append(", businessType = ");
				builder.Append(businessType);
				builder.Append(", streetAddress = ");
				builder.Append(streetAddress);
				builder.Append(", city = ");
				builder.Append(city);
				builder.Append(", state = ");
				builder.Append(state);
				builder.Append(", zip = ");
				builder.Append(zip);
				builder.Append(", balanceAmount = ");
				builder.Append(balanceAmount);
				builder.Append(", openDate = ");
				builder.Append(openDate);
				builder.Append(", paymentStatus = ");
				builder.Append(paymentStatus);
				builder.Append(", statusDate = ");
				builder.Append(statusDate);
				builder.Append(", isCollection = ");
				builder.Append(isCollection);
				builder.Append(", inquiryDate = ");
				builder.Append(inquiryDate);
				builder.Append(", amount = ");
				builder.Append(amount);
				builder.Append(", filedDate = ");
				builder.Append(filedDate);
				// Dictionary does not override ToString, so this writes the dictionary's type
				// name, not its key/value pairs.
				builder.Append(", additionalFields = ");
				builder.Append(additionalFields);
				return true;
			}
			 public override int GetHashCode() {
				// Starts from the base hash of the runtime type and folds in each field in
				// declaration order. In the default unchecked context the multiplication wraps on
				// overflow and does not throw. A null field hashes to 0 through
				// EqualityComparer.Default.
				var hashCode = base.GetHashCode();
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(alertId);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(alertType);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(alertSubType);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(source);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(alertDate);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(name);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(phone);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(businessType);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(streetAddress);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(city);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(state);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(zip);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(balanceAmount);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(openDate);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(paymentStatus);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(statusDate);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(isCollection);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(inquiryDate);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(amount);
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(filedDate);
				// Dictionary does not override GetHashCode, so this is a per-instance hash. Two
				// Bureau values holding equal but separate maps usually hash differently, which
				// matches Equals below.
				hashCode = hashCode * -1521134295 + EqualityComparer<Dictionary<string, string>>.Default.GetHashCode(additionalFields);
				return hashCode;
			}
			 /// <summary>
			 /// Compares the same fields that GetHashCode folds in and stops at the first mismatch.
			 /// A reference-identical argument short-circuits to true, and null gives false.
			 /// </summary>
			 public virtual bool Equals(Bureau other) {
				if ((object)this == other) {
					return true;
				}
				if ((object)other == null) {
					return false;
				}
				// The base call compares EqualityContract, so a subclass of Bureau with a
				// different contract is rejected before any field is examined.
				if (base.Equals(other)) {
					// Strings compare by ordinal content. Two nulls count as equal, and a null and
					// an empty string do not.
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(alertId, other.alertId)) {
						if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(alertType, other.alertType)) {
							if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(alertSubType, other.alertSubType)) {
								if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(source, other.source)) {
									if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(alertDate, other.alertDate)) {
										if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(name, other.name)) {
											if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(phone, other.phone)) {
												if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(businessType, other.businessType)) {
													if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(streetAddress, other.streetAddress)) {
														if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(city, other.city)) {
															if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(state, other.state)) {
																if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(zip, other.zip)) {
																	if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(balanceAmount, other.balanceAmount)) {
																		if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(openDate, other.openDate)) {
																			if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(paymentStatus, other.paymentStatus)) {
																				if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(statusDate, other.statusDate)) {
																					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(isCollection, other.isCollection)) {
																						if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(inquiryDate, other.inquiryDate)) {
																							if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(amount, other.amount)) {
																								if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(filedDate, other.filedDate)) {
																									// Dictionary uses reference equality here, so two
																									// Bureau values are equal only when they hold the
																									// very same map instance, not merely maps with the
																									// same contents.
																									if (EqualityComparer<Dictionary<string, string>>.Default.Equals(additionalFields, other.additionalFields)) {
																										return true;
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				// Reached when the base check or any single field comparison fails.
				return false;
			}
			/// <summary>
			/// Shallow member-by-member copy backing `with` expressions. The string fields are
			/// immutable, but the copy shares additionalFields with the original.
			/// </summary>
			protected Bureau(Bureau original) :
				base(original) {
				alertId = original.alertId;
				alertType = original.alertType;
				alertSubType = original.alertSubType;
				source = original.source;
				alertDate = original.alertDate;
				name = original.name;
				phone = original.phone;
				businessType = original.businessType;
				streetAddress = original.streetAddress;
				city = original.city;
				state = original.state;
				zip = original.zip;
				balanceAmount = original.balanceAmount;
				openDate = original.openDate;
				paymentStatus = original.paymentStatus;
				statusDate = original.statusDate;
				isCollection = original.isCollection;
				inquiryDate = original.inquiryDate;
				amount = original.amount;
				filedDate = original.filedDate;
				additionalFields = original.additionalFields;
			}
			/// <summary>
			/// Supports positional patterns and tuple-style deconstruction. Parameters come out in
			/// the primary-constructor order, which is also the order used for serialization.
			/// </summary>
			public void Deconstruct(out string alertId, out string alertType, out string alertSubType, out string source, out string alertDate, out string name, out string phone, out string businessType, out string streetAddress, out string city, out string state, out string zip, out string balanceAmount, out string openDate, out string paymentStatus, out string statusDate, out string isCollection, out string inquiryDate, out string amount, out string filedDate, out Dictionary<string, string> additionalFields) {
				alertId = this.alertId;
				alertType = this.alertType;
				alertSubType = this.alertSubType;
				source = this.source;
				alertDate = this.alertDate;
				name = this.name;
				phone = this.phone;
				businessType = this.businessType;
				streetAddress = this.streetAddress;
				city = this.city;
				state = this.state;
				zip = this.zip;
				balanceAmount = this.balanceAmount;
				openDate = this.openDate;
				paymentStatus = this.paymentStatus;
				statusDate = this.statusDate;
				isCollection = this.isCollection;
				inquiryDate = this.inquiryDate;
				amount = this.amount;
				filedDate = this.filedDate;
				additionalFields = this.additionalFields;
			}
		}

		 /// <summary>
		 /// Alert variant holding an identifier plus an open-ended map of string details. As with
		 /// Bureau, the properties are initialized from the same-named constructor parameters.
		 /// </summary>
		 public record IdentityProtection(string alertId, Dictionary<string, string> details) : AlertDetails, IEquatable<IdentityProtection> {
			/// <summary>
			/// Type-strict equality: only another IdentityProtection with the same contract can
			/// compare equal.
			/// </summary>
			protected override System.Type EqualityContract {
				get {
					return typeof(IdentityProtection);
				}
			}
			 public string alertId { get; init; } = alertId;

			 /// <summary>
			 /// Shared by reference with any copy made through `with` and with values obtained
			 /// through Deconstruct.
			 /// </summary>
			 public Dictionary<string, string> details { get; init; } = details;

			 public override string ToString() {
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append("IdentityProtection");
				stringBuilder.Append(" { ");
				if (PrintMembers(stringBuilder)) {
					stringBuilder.Append(' ');
				}
				stringBuilder.Append('}');
				return stringBuilder.ToString();
			}
			/// <summary>
			/// The base writes nothing, so this output starts directly with "alertId = ". The
			/// details map prints as its type name because Dictionary does not override ToString.
			/// </summary>
			protected override bool PrintMembers(StringBuilder builder) {
				if (base.PrintMembers(builder)) {
					builder.Append(", ");
				}
				builder.Append("alertId = ");
				builder.Append(alertId);
				builder.Append(", details = ");
				builder.Append(details);
				return true;
			}
			 /// <summary>
			 /// Seeded with the hash of the runtime type. The map contributes its per-instance
			 /// hash, not a hash of its contents.
			 /// </summary>
			 public override int GetHashCode() {
				var hashCode = base.GetHashCode();
				hashCode = hashCode * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(alertId);
				hashCode = hashCode * -1521134295 + EqualityComparer<Dictionary<string, string>>.Default.GetHashCode(details);
				return hashCode;
			}
			 /// <summary>
			 /// Equal only when the runtime type matches, the alertId strings match ordinally, and
			 /// both values hold the same details dictionary instance.
			 /// </summary>
			 public virtual bool Equals(IdentityProtection other) {
				if ((object)this == other) {
					return true;
				}
				if ((object)other == null) {
					return false;
				}
				if (base.Equals(other)) {
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(alertId, other.alertId)) {
						if (EqualityComparer<Dictionary<string, string>>.Default.Equals(details, other.details)) {
							return true;
						}
					}
				}
				return false;
			}
			/// <summary>
			/// Shallow copy: the new record and the original share one details dictionary.
			/// </summary>
			protected IdentityProtection(IdentityProtection original) :
				base(original) {
				alertId = original.alertId;
				details = original.details;
			}
			public void Deconstruct(out string alertId, out Dictionary<string, string> details) {
				alertId = this.alertId;
				details = this.details;
			}
		}

	}
}
namespace uniffi.kp_sdk_shared_types {
    /// <summary>
    /// Serializes AlertDetails as a tagged union. A 4-byte integer tag selects the variant, and the
    /// variant's fields follow in a fixed order. Read, AllocationSize and Write must keep the same
    /// tag numbers, field order and per-field converters, or the two sides of the boundary will
    /// decode shifted data.
    /// </summary>
    class FfiConverterTypeAlertDetails: FfiConverterRustBuffer<AlertDetails>
    {
        /// <summary>
        /// Shared instance through which other converters can reach this one.
        /// </summary>
        public static FfiConverterRustBuffer<AlertDetails> INSTANCE = new FfiConverterTypeAlertDetails();

        /// <summary>
        /// Reads the 4-byte tag and then the variant's fields. C# evaluates constructor arguments
        /// left to right, so the stream is read in exactly the order the arguments are listed,
        /// which is also the order in which Write emits them.
        /// </summary>
        public override AlertDetails Read(BigEndianStream stream)
        {
            var value = stream.ReadInt();
            switch (value) {
                // Tag 1: the first five fields use the plain string converter and the next fifteen
                // use the optional-string converter, followed by the map. Moving a field between
                // these groups requires the same change in AllocationSize and Write.
                case 1: return new AlertDetails.Bureau(
FfiConverterString.INSTANCE.Read(stream),
FfiConverterString.INSTANCE.Read(stream),
FfiConverterString.INSTANCE.Read(stream),
FfiConverterString.INSTANCE.Read(stream),
FfiConverterString.INSTANCE.Read(stream),
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterDictionaryStringString.INSTANCE.Read(stream)
);
                // Tag 2: alertId is read first and the map second, the same order Write uses.
                case 2: return new AlertDetails.IdentityProtection(
FfiConverterString.INSTANCE.Read(stream),
FfiConverterDictionaryStringString.INSTANCE.Read(stream)
);
                // Any other tag value, such as 0 or 3, cannot be mapped to a variant, so reading
                // stops with an exception instead of building a partial value.
                default:
                    throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeAlertDetails.Read()", value));
            }
        }

        /// <summary>
        /// Returns the exact number of bytes Write will emit for this value. The 4 counts the
        /// integer tag, and the converter calls mirror Write one for one.
        /// </summary>
        public override int AllocationSize(AlertDetails value)
        {
            switch(value) {
                case AlertDetails.Bureau variant_value: {
                    // For Bureau this is the tag plus five plain strings, fifteen optional strings
                    // and one map, in the same sequence Write uses.
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.alertId)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.alertType)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.alertSubType)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.source)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.alertDate)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.name)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.phone)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.businessType)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.streetAddress)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.city)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.state)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.zip)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.balanceAmount)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.openDate)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.paymentStatus)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.statusDate)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.isCollection)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.inquiryDate)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.amount)
                        + FfiConverterOptionalString.INSTANCE.AllocationSize(variant_value.filedDate)
                        + FfiConverterDictionaryStringString.INSTANCE.AllocationSize(variant_value.additionalFields)
                        ;
                }
                case AlertDetails.IdentityProtection variant_value: {
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.alertId)
                        + FfiConverterDictionaryStringString.INSTANCE.AllocationSize(variant_value.details)
                        ;
                }
                // Reached for a null value or for any AlertDetails that is neither variant,
                // including a bare base instance, so sizing fails instead of returning a wrong
                // count.
                default:
                    throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeAlertDetails.AllocationSize()", value));
            }
        }

        /// <summary>
        /// Writes the tag and then the fields. The switch tests the runtime type, so the tag always
        /// matches the variant that AllocationSize sized.
        /// </summary>
        public override void Write(AlertDetails value, BigEndianStream stream)
        {
            switch(value) {
                case AlertDetails.Bureau variant_value: {
                    // Tag 1 must match the case Read uses to build a Bureau.
                    stream.WriteInt(1);
                    FfiConverterString.INSTANCE.Write(variant_value.alertId, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.alertType, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.alertSubType, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.source, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.alertDate, stream);
                    // From this field through filedDate, the optional-string converter is used,
                    // matching the fifteen optional reads in Read.
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.name, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.phone, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.businessType, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.streetAddress, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.city, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.state, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.zip, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.balanceAmount, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.openDate, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.paymentStatus, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.statusDate, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.isCollection, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.inquiryDate, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.amount, stream);
                    FfiConverterOptionalString.INSTANCE.Write(variant_value.filedDate, stream);
                    FfiConverterDictionaryStringString.INSTANCE.Write(variant_value.additionalFields, stream);
                    break;
                }
                case AlertDetails.IdentityProtection variant_value: {
                    // Tag 2 must match the IdentityProtection case in Read.
                    stream.WriteInt(2);
                    FfiConverterString.INSTANCE.Write(variant_value.alertId, stream);
                    FfiConverterDictionaryStringString.INSTANCE.Write(variant_value.details, stream);
                    break;
                }
                // A null or unknown variant throws before any bytes are written for it, so no
                // partial union is left in the stream.
                default:
                    throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeAlertDetails.Write()", value));
            }
        }
    }
}
