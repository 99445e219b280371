/*
 * Describes how to reach a server as a closed set of immutable value variants, one for each tunnel
 * protocol, one for a web proxy and one for kinds that are not recognised, all nested in one base
 * record. Each variant repeats the same five pieces: a runtime-type tag, a text printer that
 * chains into the base printer, a field-by-field hash, a field-by-field Equals that first asks the
 * base whether the types match, and a copy constructor plus Deconstruct. Two instances are equal
 * only when their concrete types match and every field matches in turn. Adding or removing a field
 * in a variant means updating the constructor, PrintMembers, GetHashCode, Equals, the copy
 * constructor and Deconstruct together, or equality and output will disagree.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Text;


namespace uniffi.kp_sdk_shared_types {
    /// <summary>
    /// Root of the variant set; it has no fields of its own, so its equality and hash depend only
    /// on the runtime type tag.
    /// </summary>
    public record EndpointConfiguration {
        /// <summary>
        /// Each variant overrides this tag with its own type, which is what keeps a Lightway and an
        /// OpenVpn with identical addresses from comparing equal.
        /// </summary>
        protected virtual System.Type EqualityContract { get { return typeof(EndpointConfiguration); } }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("EndpointConfiguration");
            stringBuilder.Append(" { ");
            // PrintMembers reports whether it wrote anything; the base writes nothing and returns
            // false, so a bare base instance prints as "EndpointConfiguration { }" with no padding
            // space before the brace.
            if (PrintMembers(stringBuilder))
            {
                stringBuilder.Append(' ');
            }

            stringBuilder.Append('}');
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns false so that derived printers know not to emit a leading comma before their
        /// first field.
        /// </summary>
        protected virtual bool PrintMembers(StringBuilder builder) => false;

        /// <summary>
        /// Hashes only the type tag, so every plain base instance, and every Unknown, lands in the
        /// same hash bucket; derived variants build on this value.
        /// </summary>
        public override int GetHashCode() => EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract);

        /// <summary>
        /// Reference identity short-circuits first; otherwise a null argument yields false and a
        /// non-null one is compared by its own virtual tag, so a base instance never equals any
        /// derived variant.
        /// </summary>
        public virtual bool Equals(EndpointConfiguration? other) => (object)this == other || ((object)other != null && this.EqualityContract == other.EqualityContract);

        /// <summary>
        /// Copy constructor with nothing to copy; derived copy constructors chain here so that a
        /// with expression on any variant passes through every level.
        /// </summary>
        protected EndpointConfiguration(EndpointConfiguration original)
        {
        }

        /// <summary>
        /// Public, so a plain base instance can be created; it carries no data and equals only
        /// other plain base instances.
        /// </summary>
        public EndpointConfiguration()
        {
        }

        /// <summary>
        /// Endpoint for the Lightway protocol, including transport choice, packet size, certificate
        /// name and a protocol-specific settings object.
        /// </summary>
        public record Lightway : EndpointConfiguration, IEquatable<Lightway> {
            /// <summary>
            /// Parameter order here is the same order Deconstruct produces, so positional patterns
            /// line up with construction.
            /// </summary>
            public Lightway(IpAddress ip, ushort port, ProtocolTransport transport, ushort mtu, string certDn, LightwayObfuscation obfuscation) {
                this.ip = ip;
                this.port = port;
                this.transport = transport;
                this.mtu = mtu;
                this.certDn = certDn;
                this.obfuscation = obfuscation;
            }
            protected override System.Type EqualityContract { get { return typeof(Lightway); } }

            public IpAddress ip { get; init; }

            public ushort port { get; init; }

            public ProtocolTransport transport { get; init; }

            public ushort mtu { get; init; }

            public string certDn { get; init; }

            public LightwayObfuscation obfuscation { get; init; }

            public override string ToString()
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("Lightway");
                stringBuilder.Append(" { ");
                if (PrintMembers(stringBuilder))
                {
                    stringBuilder.Append(' ');
                }

                stringBuilder.Append('}');
                return stringBuilder.ToString();
            }

            protected override bool PrintMembers(StringBuilder builder)
            {
                // The base always returns false here, so no comma is written; the check keeps the
                // chain correct if the base ever gains members.
                if (base.PrintMembers(builder))
                {
                    builder.Append(", ");
                }

                builder.Append("ip = ");
                // Appending as object calls the member's ToString, and a null reference appends
                // nothing, so a missing address leaves "ip = " followed directly by the next
                // separator.
                builder.Append((object?)ip);
                builder.Append(", port = ");
                builder.Append(port.ToString());
                builder.Append(", transport = ");
                builder.Append(transport.ToString());
                builder.Append(", mtu = ");
                builder.Append(mtu.ToString());
                builder.Append(", certDn = ");
                builder.Append((object?)certDn);
                builder.Append(", obfuscation = ");
                builder.Append((object?)obfuscation);
                return true;
            }

            public override int GetHashCode()
            {
                // Starts from the type-tag hash and, for each field in declaration order,
                // multiplies the running value by a fixed constant and adds that field's hash, so
                // swapping two field values usually changes the result. The field order must stay
                // in step with Equals so that equal instances always hash alike.
                return (((((base.GetHashCode() * -1521134295 + EqualityComparer<IpAddress>.Default.GetHashCode(this.ip)) * -1521134295 + EqualityComparer<ushort>.Default.GetHashCode(this.port)) * -1521134295 + EqualityComparer<ProtocolTransport>.Default.GetHashCode(this.transport)) * -1521134295 + EqualityComparer<ushort>.Default.GetHashCode(this.mtu)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.certDn)) * -1521134295 + EqualityComparer<LightwayObfuscation>.Default.GetHashCode(this.obfuscation);
            }

            public virtual bool Equals(Lightway? other)
            {
                // base.Equals returns false for null and for a different concrete type, which is
                // why the later other! dereferences cannot see null. Strings go through the
                // default comparer, so two null certDn values count as equal and a null and an
                // empty string do not.
                return (object)this == other || (base.Equals(other) && EqualityComparer<IpAddress>.Default.Equals(ip, other!.ip) && EqualityComparer<ushort>.Default.Equals(port, other!.port) && EqualityComparer<ProtocolTransport>.Default.Equals(transport, other!.transport) && EqualityComparer<ushort>.Default.Equals(mtu, other!.mtu) && EqualityComparer<string>.Default.Equals(certDn, other!.certDn) && EqualityComparer<LightwayObfuscation>.Default.Equals(obfuscation, other!.obfuscation));
            }

            /// <summary>
            /// Assigns each property from the source; a with expression starts from this copy and
            /// then applies its init setters, so changing only port leaves the other five fields as
            /// they were.
            /// </summary>
            protected Lightway(Lightway original)
            : base(original)
            {
                this.ip = original.ip;
                this.port = original.port;
                this.transport = original.transport;
                this.mtu = original.mtu;
                this.certDn = original.certDn;
                this.obfuscation = original.obfuscation;
            }

            /// <summary>
            /// Lets callers unpack all six values positionally, for example var (ip, port,
            /// transport, mtu, certDn, obf) = endpoint, in constructor order.
            /// </summary>
            public void Deconstruct(out IpAddress ip, out ushort port, out ProtocolTransport transport, out ushort mtu, out string certDn, out LightwayObfuscation obfuscation)
            {
                ip = this.ip;
                port = this.port;
                transport = this.transport;
                mtu = this.mtu;
                certDn = this.certDn;
                obfuscation = this.obfuscation;
            }
        }

        /// <summary>
        /// Endpoint for OpenVPN, carrying, besides the shared address fields, a configuration text,
        /// a configuration template text and an optional xorValue.
        /// </summary>
        public record OpenVpn : EndpointConfiguration, IEquatable<OpenVpn> {
            public OpenVpn(IpAddress ip, ushort port, ProtocolTransport transport, ushort mtu, string certDn, string ovpnConfiguration, string ovpnConfigTemplate, ulong? xorValue) {
                this.ip = ip;
                this.port = port;
                this.transport = transport;
                this.mtu = mtu;
                this.certDn = certDn;
                this.ovpnConfiguration = ovpnConfiguration;
                this.ovpnConfigTemplate = ovpnConfigTemplate;
                this.xorValue = xorValue;
            }
            protected override System.Type EqualityContract { get { return typeof(OpenVpn); } }

            public IpAddress ip { get; init; }

            public ushort port { get; init; }

            public ProtocolTransport transport { get; init; }

            public ushort mtu { get; init; }

            public string certDn { get; init; }

            public string ovpnConfiguration { get; init; }

            public string ovpnConfigTemplate { get; init; }

            /// <summary>
            /// Nullable, so "not set" is distinct from zero: an instance with null and one with 0
            /// are unequal and usually hash differently.
            /// </summary>
            public ulong? xorValue { get; init; }

            public override string ToString()
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("OpenVpn");
                stringBuilder.Append(" { ");
                if (PrintMembers(stringBuilder))
                {
                    stringBuilder.Append(' ');
                }

                stringBuilder.Append('}');
                return stringBuilder.ToString();
            }

            protected override bool PrintMembers(StringBuilder builder)
            {
                if (base.PrintMembers(builder))
                {
                    builder.Append(", ");
                }

                builder.Append("ip = ");
                builder.Append((object?)ip);
                builder.Append(", port = ");
                builder.Append(port.ToString());
                builder.Append(", transport = ");
                builder.Append(transport.ToString());
                builder.Append(", mtu = ");
                builder.Append(mtu.ToString());
                builder.Append(", certDn = ");
                builder.Append((object?)certDn);
                builder.Append(", ovpnConfiguration = ");
                builder.Append((object?)ovpnConfiguration);
                builder.Append(", ovpnConfigTemplate = ");
                builder.Append((object?)ovpnConfigTemplate);
                builder.Append(", xorValue = ");
                // Calling ToString on an empty nullable gives an empty string, so an unset value
                // prints as "xorValue = " with nothing after it.
                builder.Append(xorValue.ToString());
                return true;
            }

            public override int GetHashCode()
            {
                // Same hash-combining scheme as Lightway, with eight fields after the type-tag
                // hash; the two configuration strings are hashed in full on every call.
                return ((((((((base.GetHashCode() * -1521134295 + EqualityComparer<IpAddress>.Default.GetHashCode(this.ip)) * -1521134295 + EqualityComparer<ushort>.Default.GetHashCode(this.port)) * -1521134295 + EqualityComparer<ProtocolTransport>.Default.GetHashCode(this.transport)) * -1521134295 + EqualityComparer<ushort>.Default.GetHashCode(this.mtu)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.certDn)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.ovpnConfiguration)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.ovpnConfigTemplate)) * -1521134295 + EqualityComparer<ulong?>.Default.GetHashCode(this.xorValue) );
            }

            public virtual bool Equals(OpenVpn? other)
            {
                // Field comparisons run left to right and stop at the first mismatch; the
                // configuration strings come late, so cheaper numeric fields usually decide
                // inequality first.
                return (object)this == other || (base.Equals(other) && EqualityComparer<IpAddress>.Default.Equals(ip, other!.ip) && EqualityComparer<ushort>.Default.Equals(port, other!.port) && EqualityComparer<ProtocolTransport>.Default.Equals(transport, other!.transport) && EqualityComparer<ushort>.Default.Equals(mtu, other!.mtu) && EqualityComparer<string>.Default.Equals(certDn, other!.certDn) && EqualityComparer<string>.Default.Equals(ovpnConfiguration, other!.ovpnConfiguration) && EqualityComparer<string>.Default.Equals(ovpnConfigTemplate, other!.ovpnConfigTemplate) && EqualityComparer<ulong?>.Default.Equals(xorValue, other!.xorValue));
            }

            /// <summary>
            /// The configuration strings are assigned from the source without modification, so the
            /// copy holds the same string instances.
            /// </summary>
            protected OpenVpn(OpenVpn original)
            : base(original)
            {
                this.ip = original.ip;
                this.port = original.port;
                this.transport = original.transport;
                this.mtu = original.mtu;
                this.certDn = original.certDn;
                this.ovpnConfiguration = original.ovpnConfiguration;
                this.ovpnConfigTemplate = original.ovpnConfigTemplate;
                this.xorValue = original.xorValue;
            }

            /// <summary>
            /// Eight outputs in constructor order; xorValue comes out still nullable, so callers
            /// must handle the unset case themselves.
            /// </summary>
            public void Deconstruct(out IpAddress ip, out ushort port, out ProtocolTransport transport, out ushort mtu, out string certDn, out string ovpnConfiguration, out string ovpnConfigTemplate, out ulong? xorValue)
            {
                ip = this.ip;
                port = this.port;
                transport = this.transport;
                mtu = this.mtu;
                certDn = this.certDn;
                ovpnConfiguration = this.ovpnConfiguration;
                ovpnConfigTemplate = this.ovpnConfigTemplate;
                xorValue = this.xorValue;
            }
        }

        /// <summary>
        /// Endpoint for WireGuard; unlike the other tunnel variants it has no transport or mtu, and
        /// it carries a second address and port pair, authIp and authPort, alongside the main one.
        /// </summary>
        public record WireGuard : EndpointConfiguration, IEquatable<WireGuard> {
            /// <summary>
            /// ip/port and authIp/authPort are separate pairs of the same types, so passing them in
            /// swapped order compiles and silently produces a different endpoint.
            /// </summary>
            public WireGuard(IpAddress ip, ushort port, IpAddress authIp, ushort authPort, string certDn, WireguardObfuscation obfuscation) {
                this.ip = ip;
                this.port = port;
                this.authIp = authIp;
                this.authPort = authPort;
                this.certDn = certDn;
                this.obfuscation = obfuscation;
            }
            protected override System.Type EqualityContract { get { return typeof(WireGuard); } }

            public IpAddress ip { get; init; }

            public ushort port { get; init; }

            public IpAddress authIp { get; init; }

            public ushort authPort { get; init; }

            public string certDn { get; init; }

            public WireguardObfuscation obfuscation { get; init; }

            public override string ToString()
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("WireGuard");
                stringBuilder.Append(" { ");
                if (PrintMembers(stringBuilder))
                {
                    stringBuilder.Append(' ');
                }

                stringBuilder.Append('}');
                return stringBuilder.ToString();
            }

            protected override bool PrintMembers(StringBuilder builder)
            {
                if (base.PrintMembers(builder))
                {
                    builder.Append(", ");
                }

                builder.Append("ip = ");
                builder.Append((object?)ip);
                builder.Append(", port = ");
                builder.Append(port.ToString());
                // Printed right after the main pair, in the same order as construction, which
                // makes mismatched pairs easy to spot in logs.
                builder.Append(", authIp = ");
                builder.Append((object?)authIp);
                builder.Append(", authPort = ");
                builder.Append(authPort.ToString());
                builder.Append(", certDn = ");
                builder.Append((object?)certDn);
                builder.Append(", obfuscation = ");
                builder.Append((object?)obfuscation);
                return true;
            }

            public override int GetHashCode()
            {
                // Six fields combined after the type-tag hash; authIp and authPort take part, so
                // two endpoints that differ only in the auth pair hash and compare as different.
                return (((((base.GetHashCode() * -1521134295 + EqualityComparer<IpAddress>.Default.GetHashCode(this.ip)) * -1521134295 + EqualityComparer<ushort>.Default.GetHashCode(this.port)) * -1521134295 + EqualityComparer<IpAddress>.Default.GetHashCode(this.authIp)) * -1521134295 + EqualityComparer<ushort>.Default.GetHashCode(this.authPort)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.certDn)) * -1521134295 + EqualityComparer<WireguardObfuscation>.Default.GetHashCode(this.obfuscation);
            }

            public virtual bool Equals(WireGuard? other)
            {
                // Both address pairs must match in place; an instance whose ip equals another's
                // authIp and vice versa is not considered equal.
                return (object)this == other || (base.Equals(other) && EqualityComparer<IpAddress>.Default.Equals(ip, other!.ip) && EqualityComparer<ushort>.Default.Equals(port, other!.port) && EqualityComparer<IpAddress>.Default.Equals(authIp, other!.authIp) && EqualityComparer<ushort>.Default.Equals(authPort, other!.authPort) && EqualityComparer<string>.Default.Equals(certDn, other!.certDn) && EqualityComparer<WireguardObfuscation>.Default.Equals(obfuscation, other!.obfuscation));
            }

            /// <summary>
            /// Copies both address pairs and the protocol settings, so a with expression can
            /// redirect only authPort while keeping the rest.
            /// </summary>
            protected WireGuard(WireGuard original)
            : base(original)
            {
                this.ip = original.ip;
                this.port = original.port;
                this.authIp = original.authIp;
                this.authPort = original.authPort;
                this.certDn = original.certDn;
                this.obfuscation = original.obfuscation;
            }

            public void Deconstruct(out IpAddress ip, out ushort port, out IpAddress authIp, out ushort authPort, out string certDn, out WireguardObfuscation obfuscation)
            {
                ip = this.ip;
                port = this.port;
                authIp = this.authIp;
                authPort = this.authPort;
                certDn = this.certDn;
                obfuscation = this.obfuscation;
            }
        }

        /// <summary>
        /// Endpoint for a web proxy, addressed by a host name string rather than an IpAddress
        /// value, with no transport, mtu or protocol-specific settings.
        /// </summary>
        public record HttpProxy : EndpointConfiguration, IEquatable<HttpProxy> {
            /// <summary>
            /// Unlike the tunnel variants, port is the last parameter here; positional callers and
            /// Deconstruct users must follow this host, certDn, port order.
            /// </summary>
            public HttpProxy(string host, string certDn, ushort port) {
                this.host = host;
                this.certDn = certDn;
                this.port = port;
            }
            protected override System.Type EqualityContract { get { return typeof(HttpProxy); } }

            public string host { get; init; }

            public string certDn { get; init; }

            public ushort port { get; init; }

            public override string ToString()
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("HttpProxy");
                stringBuilder.Append(" { ");
                if (PrintMembers(stringBuilder))
                {
                    stringBuilder.Append(' ');
                }

                stringBuilder.Append('}');
                return stringBuilder.ToString();
            }

            protected override bool PrintMembers(StringBuilder builder)
            {
                if (base.PrintMembers(builder))
                {
                    builder.Append(", ");
                }

                builder.Append("host = ");
                // A null host or certDn appends nothing, so the output can read "host = , certDn =
                // …" without raising an error.
                builder.Append((object?)host);
                builder.Append(", certDn = ");
                builder.Append((object?)certDn);
                builder.Append(", port = ");
                builder.Append(port.ToString());
                return true;
            }

            public override int GetHashCode()
            {
                // Three fields combined after the type-tag hash; host is compared by ordinal
                // string value, so hosts differing only in letter case are different keys.
                return (((base.GetHashCode() * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.host)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.certDn)) * -1521134295 + EqualityComparer<ushort>.Default.GetHashCode(this.port) );
            }

            public virtual bool Equals(HttpProxy? other)
            {
                // Host names are compared exactly as stored, with no case folding or trimming, so
                // "Proxy" and "proxy" endpoints are unequal.
                return (object)this == other || (base.Equals(other) && EqualityComparer<string>.Default.Equals(host, other!.host) && EqualityComparer<string>.Default.Equals(certDn, other!.certDn) && EqualityComparer<ushort>.Default.Equals(port, other!.port));
            }

            protected HttpProxy(HttpProxy original)
            : base(original)
            {
                this.host = original.host;
                this.certDn = original.certDn;
                this.port = original.port;
            }

            /// <summary>
            /// Yields host, certDn, port in that order, matching the constructor rather than the
            /// tunnel variants.
            /// </summary>
            public void Deconstruct(out string host, out string certDn, out ushort port)
            {
                host = this.host;
                certDn = this.certDn;
                port = this.port;
            }
        }

        /// <summary>
        /// Catch-all variant with no fields; since equality rests only on the type tag, every
        /// Unknown instance equals every other and they all share one hash.
        /// </summary>
        public record Unknown : EndpointConfiguration, IEquatable<Unknown> {
            protected override System.Type EqualityContract { get { return typeof(Unknown); } }

            public override string ToString()
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("Unknown");
                stringBuilder.Append(" { ");
                // The chained printers write nothing and return false, so the result is always
                // "Unknown { }".
                if (PrintMembers(stringBuilder))
                {
                    stringBuilder.Append(' ');
                }

                stringBuilder.Append('}');
                return stringBuilder.ToString();
            }

            protected override bool PrintMembers(StringBuilder builder)
            {
                // Delegates entirely to the base, which writes nothing and returns false; any
                // field added here would need its own writes and a true result.
                return base.PrintMembers(builder);
            }

            public override int GetHashCode()
            {
                // Equal to the base type-tag hash, which stays constant for all Unknown instances.
                return base.GetHashCode();
            }

            public virtual bool Equals(Unknown? other)
            {
                // Reduces to a null and type-tag check, so any two non-null Unknown values compare
                // equal.
                return (object)this == other || (base.Equals(other) );
            }

            /// <summary>
            /// Nothing to copy; kept so that with expressions and cloning follow the same
            /// constructor chain as the other variants.
            /// </summary>
            protected Unknown(Unknown original)
            : base(original)
            {
            }

            /// <summary>
            /// Public parameterless constructor, the only way to create this variant, since it
            /// carries no values.
            /// </summary>
            public Unknown() {
            }
        }

    }
}
