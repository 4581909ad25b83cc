/*
 * Holds three values of caller-chosen types, a name, a value and an amount, fixed at construction
 * and exposed through getters. Equals, GetHashCode and ToString all go through the fields in that
 * order, using each type argument's default equality comparer or ToString. Failures in any member
 * are passed to ExceptionLogger with the relevant values and then rethrown unchanged.
 */
namespace Singletons {
using System;
using System.Collections.Generic;

#nullable enable


        internal sealed class NamedAmount<TName, TValue, TAmount>
        {
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly TName nameField = default!;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly TValue valueField = default!;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly TAmount amountField = default!;

            /// <summary>
            /// Assigns the three readonly fields with no validation, so null or default arguments
            /// are stored as they are.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden]
            public NamedAmount(TName name, TValue value, TAmount amount)
            {
                nameField = name;
                valueField = value;
                amountField = amount;
            }

            /// <summary>
            /// The getter returns the field directly; its catch logs through LogGetterError and
            /// rethrows.
            /// </summary>
            public TName Name
            {
                get
                {
                    try { return nameField; }
                    catch (Exception exception) { ExceptionLogger.LogGetterError(exception, this); throw; }
                }
            }

            public TValue value
            {
                get
                {
                    try { return valueField; }
                    catch (Exception exception) { ExceptionLogger.LogGetterError(exception, this); throw; }
                }
            }

            public TAmount amount
            {
                get
                {
                    try { return amountField; }
                    catch (Exception exception) { ExceptionLogger.LogGetterError(exception, this); throw; }
                }
            }

            [global::System.Diagnostics.DebuggerHidden]
            public override bool Equals(object value)
            {
                // Kept outside the try so the logger can receive the cast result, which is null
                // for a null or differently typed argument.
                NamedAmount<TName, TValue, TAmount> d = default!;
                try {
                // The same instance returns true without comparing fields. Any other argument must
                // be a non-null NamedAmount with these type arguments whose name, value and amount
                // each match under the default comparers.
                if (ReferenceEquals(this, d = value as NamedAmount<TName, TValue, TAmount>))
                    return true;
                else
                    return 
                        d is object &&
                        global::System.Collections.Generic.EqualityComparer<TName>.Default.Equals(nameField, d.nameField) &&
                        global::System.Collections.Generic.EqualityComparer<TValue>.Default.Equals(valueField, d.valueField) &&
                        global::System.Collections.Generic.EqualityComparer<TAmount>.Default.Equals(amountField, d.amountField);
                } catch (Exception exception) { ExceptionLogger.LogErrorWith3Values(exception, this, value, d); throw; }
            }

            [global::System.Diagnostics.DebuggerHidden]
            public override int GetHashCode()
            {
                // Folds the three field hashes into a seed product, multiplying by a constant
                // before each addition. unchecked lets overflow wrap silently, and null fields
                // contribute 0 through the default comparer.
                try { return unchecked(((
                    IntConstants.GetIndex(232) * IntConstants.GetIndex(236) +
                    global::System.Collections.Generic.EqualityComparer<TName>.Default.GetHashCode(nameField)) * IntConstants.GetIndex(240) +
                    global::System.Collections.Generic.EqualityComparer<TValue>.Default.GetHashCode(valueField)) * IntConstants.GetIndex(244) +
                    global::System.Collections.Generic.EqualityComparer<TAmount>.Default.GetHashCode(amountField));
                } catch (Exception exception) { ExceptionLogger.LogGetterError(exception, this); throw; }
            }

            [global::System.Diagnostics.DebuggerHidden]
            public override string ToString()
            {
                // Snapshots of each field are held outside the try so that LogExecuteException can
                // report them on failure.
                TName currentName = default!;
                TValue currentValue = default!;
                TAmount currentAmount = default!;
                try {
                    string format = StringTable.GetString(627);
                    object?[] values = new object?[IntConstants.GetIndex(248)];
                    currentName = nameField;
                    values[IntConstants.GetIndex(252)] = currentName != null ? currentName.ToString() : null;
                    currentValue = valueField;
                    values[IntConstants.GetIndex(256)] = currentValue != null ? currentValue.ToString() : null;
                    currentAmount = amountField;
                    values[IntConstants.GetIndex(260)] = currentAmount != null ? currentAmount.ToString() : null;
                    // Null fields appear as null entries instead of throwing on ToString.
                    return SingletonHolder03617.Format(null, format, values);
                } catch (Exception exception) { ExceptionLogger.LogExecuteException(exception, this, currentName, currentValue, currentAmount); throw; }
            }
        }
}
