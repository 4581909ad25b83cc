/*
 * Holds five values of caller-chosen types: items, customer, repeats, split items and an expiry.
 * They are stored once through the constructor and read through getters. Equals, GetHashCode and
 * ToString each go through the fields in that order, relying on each type argument's default
 * equality comparer or ToString. Every member wraps its work in a try block whose catch sends the
 * exception and the values in play to ExceptionLogger and rethrows with throw;. That keeps the
 * caller's stack trace intact.
 */
namespace Singletons {
using System;
using System.Collections.Generic;

#nullable enable


        /// <summary>
        /// Being sealed, an instance can equal only another Subscription with identical type
        /// arguments, so the five fields fully decide equality.
        /// </summary>
        internal sealed class Subscription<TItems, TCustomer, TRepeats, TSplitItems, TExpireAt>
        {
            /// <summary>
            /// All five fields are readonly and set only by the constructor. GetHashCode therefore
            /// gives the same result for an instance as long as the stored objects do not change
            /// their own hashes.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly TItems itemsField = default!;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly TCustomer customerField = default!;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly TRepeats repeatsField = default!;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly TSplitItems splitItemsField = default!;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly TExpireAt expireAtField = default!;

            /// <summary>
            /// Copies the arguments straight into the fields without checks; null or default values
            /// are allowed and handled by the comparers and the null tests in ToString.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden]
            public Subscription(TItems items, TCustomer customer, TRepeats repeats, TSplitItems splitItems, TExpireAt expireAt)
            {
                itemsField = items;
                customerField = customer;
                repeatsField = repeats;
                splitItemsField = splitItems;
                expireAtField = expireAt;
            }

            /// <summary>
            /// Returns the stored field; the catch reports through LogGetterError with this
            /// instance and rethrows.
            /// </summary>
            public TItems items
            {
                get
                {
                    try { return itemsField; }
                    catch (Exception exception) { ExceptionLogger.LogGetterError(exception, this); throw; }
                }
            }

            public TCustomer customer
            {
                get
                {
                    try { return customerField; }
                    catch (Exception exception) { ExceptionLogger.LogGetterError(exception, this); throw; }
                }
            }

            public TRepeats repeats
            {
                get
                {
                    try { return repeatsField; }
                    catch (Exception exception) { ExceptionLogger.LogGetterError(exception, this); throw; }
                }
            }

            public TSplitItems split_items
            {
                get
                {
                    try { return splitItemsField; }
                    catch (Exception exception) { ExceptionLogger.LogGetterError(exception, this); throw; }
                }
            }

            public TExpireAt expire_at
            {
                get
                {
                    try { return expireAtField; }
                    catch (Exception exception) { ExceptionLogger.LogGetterError(exception, this); throw; }
                }
            }

            [global::System.Diagnostics.DebuggerHidden]
            public override bool Equals(object value)
            {
                // Declared before the try so the catch can log it; it stays null when value is not
                // this exact Subscription type.
                Subscription<TItems, TCustomer, TRepeats, TSplitItems, TExpireAt> d = default!;
                try {
                // Reference identity short-circuits to true. For any other argument, d is object
                // filters out null and foreign types before field access. The field comparisons
                // then run in declaration order and stop at the first mismatch. For example, two
                // subscriptions differing only in expire_at pass four comparisons and fail at the
                // fifth.
                if (ReferenceEquals(this, d = value as Subscription<TItems, TCustomer, TRepeats, TSplitItems, TExpireAt>))
                    return true;
                else
                    return 
                        d is object &&
                        global::System.Collections.Generic.EqualityComparer<TItems>.Default.Equals(itemsField, d.itemsField) &&
                        global::System.Collections.Generic.EqualityComparer<TCustomer>.Default.Equals(customerField, d.customerField) &&
                        global::System.Collections.Generic.EqualityComparer<TRepeats>.Default.Equals(repeatsField, d.repeatsField) &&
                        global::System.Collections.Generic.EqualityComparer<TSplitItems>.Default.Equals(splitItemsField, d.splitItemsField) &&
                        global::System.Collections.Generic.EqualityComparer<TExpireAt>.Default.Equals(expireAtField, d.expireAtField);
                } catch (Exception exception) { ExceptionLogger.LogErrorWith3Values(exception, this, value, d); throw; }
            }

            [global::System.Diagnostics.DebuggerHidden]
            public override int GetHashCode()
            {
                // Seeds the total with a product of two constants, then for each field multiplies
                // the running total by a constant and adds that field's default-comparer hash.
                // unchecked allows wraparound, and a null field adds 0. Since Equals uses the same
                // comparers, equal subscriptions always hash alike.
                try { return unchecked(((((
                    IntConstants.GetIndex(176) * IntConstants.GetIndex(180) +
                    global::System.Collections.Generic.EqualityComparer<TItems>.Default.GetHashCode(itemsField)) * IntConstants.GetIndex(184) +
                    global::System.Collections.Generic.EqualityComparer<TCustomer>.Default.GetHashCode(customerField)) * IntConstants.GetIndex(188) +
                    global::System.Collections.Generic.EqualityComparer<TRepeats>.Default.GetHashCode(repeatsField)) * IntConstants.GetIndex(192) +
                    global::System.Collections.Generic.EqualityComparer<TSplitItems>.Default.GetHashCode(splitItemsField)) * IntConstants.GetIndex(196) +
                    global::System.Collections.Generic.EqualityComparer<TExpireAt>.Default.GetHashCode(expireAtField));
                } catch (Exception exception) { ExceptionLogger.LogGetterError(exception, this); throw; }
            }

            [global::System.Diagnostics.DebuggerHidden]
            public override string ToString()
            {
                // These locals sit outside the try so LogErrorWith6Values can report whichever
                // fields were copied before a failure; the rest remain default.
                TItems currentItems = default!;
                TCustomer currentCustomer = default!;
                TRepeats currentRepeats = default!;
                TSplitItems currentSplitItems = default!;
                TExpireAt currentExpireAt = default!;
                try {
                    string format = StringTable.GetString(457);
                    object?[] values = new object?[IntConstants.GetIndex(200)];
                    currentItems = itemsField;
                    // The null test avoids calling ToString on a null field; that slot is left
                    // null instead.
                    values[IntConstants.GetIndex(204)] = currentItems != null ? currentItems.ToString() : null;
                    currentCustomer = customerField;
                    values[IntConstants.GetIndex(208)] = currentCustomer != null ? currentCustomer.ToString() : null;
                    currentRepeats = repeatsField;
                    values[IntConstants.GetIndex(212)] = currentRepeats != null ? currentRepeats.ToString() : null;
                    currentSplitItems = splitItemsField;
                    values[IntConstants.GetIndex(216)] = currentSplitItems != null ? currentSplitItems.ToString() : null;
                    currentExpireAt = expireAtField;
                    values[IntConstants.GetIndex(220)] = currentExpireAt != null ? currentExpireAt.ToString() : null;
                    // The filled array and the format from StringTable are passed to
                    // SingletonHolder03617.Format, with null as its first argument.
                    return SingletonHolder03617.Format(null, format, values);
                } catch (Exception exception) { ExceptionLogger.LogErrorWith6Values(exception, this, currentItems, currentCustomer, currentRepeats, currentSplitItems, currentExpireAt); throw; }
            }
        }
}
