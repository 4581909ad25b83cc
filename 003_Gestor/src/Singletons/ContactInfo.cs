/*
 * Holds four values of caller-chosen types, set once by the constructor and read back through
 * getters. Equals, GetHashCode and ToString each go through the four fields in the same order:
 * name, email, tax id, phone number. They compare, combine or format the fields using the default
 * equality comparer or ToString of each type argument. Every member wraps its work in a try block
 * that hands the exception and the values in play to ExceptionLogger, then rethrows with throw; so
 * callers still get the original exception and stack trace.
 */
namespace Singletons {
using System;
using System.Collections.Generic;

#nullable enable


        /// <summary>
        /// The class is sealed, so the as-cast in Equals matches only this exact type with the same
        /// type arguments, and equality rests on the four fields alone.
        /// </summary>
        internal sealed class ContactInfo<TName, TEmail, TTaxId, TPhoneNumber>
        {
            /// <summary>
            /// The fields are readonly and assigned only in the constructor, so the hash code stays
            /// stable for the life of the instance as long as the stored values do not change
            /// themselves.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly TName nameField = default!;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly TEmail emailField = default!;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly TTaxId taxIdField = default!;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly TPhoneNumber phoneNumberField = default!;

            /// <summary>
            /// Stores the arguments as given, with no null or range checks; null or default values
            /// are accepted by Equals, GetHashCode and ToString alike.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden]
            public ContactInfo(TName name, TEmail email, TTaxId taxId, TPhoneNumber phoneNumber)
            {
                nameField = name;
                emailField = email;
                taxIdField = taxId;
                phoneNumberField = phoneNumber;
            }

            /// <summary>
            /// The getter returns the stored field unchanged; the catch only reports through
            /// LogGetterError with this instance before rethrowing.
            /// </summary>
            public TName Name
            {
                get
                {
                    try { return nameField; }
                    catch (Exception exception) { ExceptionLogger.LogGetterError(exception, this); throw; }
                }
            }

            public TEmail email
            {
                get
                {
                    try { return emailField; }
                    catch (Exception exception) { ExceptionLogger.LogGetterError(exception, this); throw; }
                }
            }

            public TTaxId TaxId
            {
                get
                {
                    try { return taxIdField; }
                    catch (Exception exception) { ExceptionLogger.LogGetterError(exception, this); throw; }
                }
            }

            public TPhoneNumber phone_number
            {
                get
                {
                    try { return phoneNumberField; }
                    catch (Exception exception) { ExceptionLogger.LogGetterError(exception, this); throw; }
                }
            }

            [global::System.Diagnostics.DebuggerHidden]
            public override bool Equals(object value)
            {
                // d is declared outside the try so the catch can log the cast result next to
                // value; d is null when value is null or of another type.
                ContactInfo<TName, TEmail, TTaxId, TPhoneNumber> d = default!;
                try {
                // The cast and the identity check happen in one step, and the same instance
                // returns true at once. Otherwise the d is object test rejects a null or foreign
                // argument before any field is read. The field comparisons then stop at the first
                // mismatch, so a differing name skips the other three comparisons.
                if (ReferenceEquals(this, d = value as ContactInfo<TName, TEmail, TTaxId, TPhoneNumber>))
                    return true;
                else
                    return 
                        d is object &&
                        global::System.Collections.Generic.EqualityComparer<TName>.Default.Equals(nameField, d.nameField) &&
                        global::System.Collections.Generic.EqualityComparer<TEmail>.Default.Equals(emailField, d.emailField) &&
                        global::System.Collections.Generic.EqualityComparer<TTaxId>.Default.Equals(taxIdField, d.taxIdField) &&
                        global::System.Collections.Generic.EqualityComparer<TPhoneNumber>.Default.Equals(phoneNumberField, d.phoneNumberField);
                } catch (Exception exception) { ExceptionLogger.LogErrorWith3Values(exception, this, value, d); throw; }
            }

            [global::System.Diagnostics.DebuggerHidden]
            public override int GetHashCode()
            {
                // Starts from a seed product and, for each field in order, multiplies the running
                // total by a constant and adds that field's default-comparer hash. unchecked lets
                // the arithmetic wrap on overflow instead of throwing, and a null field adds 0.
                // Because the same comparers drive Equals, equal instances always give equal
                // hashes.
                try { return unchecked((((
                    IntConstants.GetIndex(272) * IntConstants.GetIndex(276) +
                    global::System.Collections.Generic.EqualityComparer<TName>.Default.GetHashCode(nameField)) * IntConstants.GetIndex(280) +
                    global::System.Collections.Generic.EqualityComparer<TEmail>.Default.GetHashCode(emailField)) * IntConstants.GetIndex(284) +
                    global::System.Collections.Generic.EqualityComparer<TTaxId>.Default.GetHashCode(taxIdField)) * IntConstants.GetIndex(288) +
                    global::System.Collections.Generic.EqualityComparer<TPhoneNumber>.Default.GetHashCode(phoneNumberField));
                } catch (Exception exception) { ExceptionLogger.LogGetterError(exception, this); throw; }
            }

            [global::System.Diagnostics.DebuggerHidden]
            public override string ToString()
            {
                // These locals live outside the try so the catch can log the field values copied
                // so far; fields not yet reached are still default.
                TName currentName = default!;
                TEmail currentEmail = default!;
                TTaxId currentTaxId = default!;
                TPhoneNumber currentPhoneNumber = default!;
                try {
                    string format = StringTable.GetString(714);
                    object?[] values = new object?[IntConstants.GetIndex(292)];
                    currentName = nameField;
                    values[IntConstants.GetIndex(296)] = currentName != null ? currentName.ToString() : null;
                    currentEmail = emailField;
                    values[IntConstants.GetIndex(300)] = currentEmail != null ? currentEmail.ToString() : null;
                    currentTaxId = taxIdField;
                    values[IntConstants.GetIndex(304)] = currentTaxId != null ? currentTaxId.ToString() : null;
                    currentPhoneNumber = phoneNumberField;
                    values[IntConstants.GetIndex(308)] = currentPhoneNumber != null ? currentPhoneNumber.ToString() : null;
                    // Each entry holds the field's own ToString text, or null for a null field.
                    // The array and format go to SingletonHolder03617.Format with null as the
                    // first argument.
                    return SingletonHolder03617.Format(null, format, values);
                } catch (Exception exception) { ExceptionLogger.LogErrorWith5Values(exception, this, currentName, currentEmail, currentTaxId, currentPhoneNumber); throw; }
            }
        }
}
