using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace RaldaVia.SMC5D.Core
{
    /// <summary>
    /// A set of enum items.
    /// </summary>
    [Serializable]
    internal class Set<T> : IEnumerable<T>, IFormattable
    {
        #region protected members

        /// <summary>
        /// Only ever assigned typeof(T); every member reads typeof(T) directly, so this field is
        /// never consulted.
        /// </summary>
        protected Type enumtype;
        /// <summary>
        /// Keyed by the item itself, so two enum members with the same underlying value count as
        /// one item. The SortedDictionary makes enumeration, Enums and ToString follow ascending
        /// value order, not insertion order.
        /// </summary>
        protected SortedDictionary<T, T> setenums = new SortedDictionary<T, T>();

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a set with the given enum items.
        /// </summary>
        public Set(params T[] enumitems)
        {
            // T is checked at run time because a generic constraint to Enum is not available here;
            // a non-enum T throws on construction.
            if (!typeof(T).IsEnum)
            {
                throw new ArgumentException(String.Format("enumtype should be an Enum type but is [{0}]", typeof(T)));
            }

            enumtype = typeof(T);
            // With no arguments params yields an empty array, not null, so a bare new Set<T>()
            // builds an empty set.
            Add(enumitems);
        }

        #endregion

        #region instance methods

        /// <summary>
        /// Returns the count of items residing within the set.
        /// </summary>
        public int Count
        {
            get
            {
                return setenums.Count;
            }
        }

        /// <summary>
        /// Validates the type and structure of the Enum array.
        /// </summary>
        /// <param name="enumitems">The Enum array.</param>
        protected virtual void CheckEnumParams(params T[] enumitems)
        {
            if (enumitems == null)
            {
                // The single argument is the parameter name slot, so the text lands in ParamName
                // rather than in the message.
                throw new ArgumentNullException("Param must not be null");
            }
        }

        /// <summary>
        /// Gets or Sets the enum items from/into the set.
        /// </summary>
        public T[] Enums
        {
            get
            {
                T[] result = new T[setenums.Count];
                // A fresh array each call, so callers can change it without touching the set.
                setenums.Values.CopyTo(result, 0);
                return result;
            }
            set
            {
                // Clearing happens before Add validates, so assigning null leaves the set empty
                // and then throws.
                this.Clear();
                this.Add(value);
            }
        }

        /// <summary>
        /// Checks wether or not all of the given Enum params are contained.
        /// </summary>
        /// <returns>Returns true if loaded array is contained.</returns>
        public bool Contains(params T[] enumitems)
        {
            CheckEnumParams(enumitems);

            bool result = true;
            foreach (T enumitem in enumitems)
            {
                // Every item is checked with no early exit; an empty argument list returns true.
                result &= setenums.ContainsKey(enumitem);
            }
            return result;
        }

        /// <summary>
        /// Checks wether or not all of the given Enum params are contained exactly.
        /// </summary>
        /// <returns>Returns true if loaded array is contained.</returns>
        public bool ContainsExact(params T[] enumitems)
        {
            CheckEnumParams(enumitems);

            // Same count plus full containment means equal sets, since the set holds no
            // duplicates. If the argument repeats an item, its length is larger and the result is
            // false even when the items match.
            return (enumitems.Length == setenums.Count) && Contains(enumitems);
        }

        /// <summary>
        /// Returns 'true' if the set is empty.
        /// </summary>
        /// <returns>If set is empty returns 'true'.</returns>
        public bool IsEmpty()
        {
            return (setenums.Count == 0);
        }

        /// <summary>
        /// Adds an array of enum types to the set.
        /// </summary>
        /// <param name="enumitems">The Enum array to be added.</param>
        public void Add(params T[] enumitems)
        {
            CheckEnumParams(enumitems);

            foreach (T e in enumitems)
            {
                // Adding an item already present is ignored, not an error.
                if (!setenums.ContainsKey(e))
                {
                    setenums.Add(e, e);
                }
            }
        }

        /// <summary>
        /// Removes an array of enum types from the set.
        /// </summary>
        /// <param name="enumitems">The Enum array to be removed.</param>
        public void Remove(params T[] enumitems)
        {
            CheckEnumParams(enumitems);

            foreach (T e in enumitems)
            {
                // Removing an item that is absent is ignored.
                if (setenums.ContainsKey(e))
                {
                    setenums.Remove(e);
                }
            }
        }

        /// <summary>
        /// Complements the set.
        /// </summary>
        public void Complement()
        {
            // Each defined value is toggled in turn. An alias value that shares a key with an
            // earlier one toggles it back, so aliased enums give a result that depends on the
            // aliases.
            foreach (var a in Enum.GetValues(typeof(T)))
            {
                if (Contains((T)a))
                {
                    Remove((T)a);
                }
                else
                {
                    Add((T)a);
                }
            }
        }

        /// <summary>
        /// Clears the set.
        /// </summary>
        public void Clear()
        {
            setenums.Clear();
        }

        /// <summary>
        /// Adds all existing enum elements of the set to the set.
        /// </summary>
        public void AddAll()
        {
            foreach (var a in Enum.GetValues(typeof(T)))
            {
                // GetValues returns only boxed T values, so the type check always passes; only the
                // key check filters.
                if (a.GetType().Equals(typeof(T)) && !setenums.ContainsKey((T)a))
                {
                    setenums.Add((T)a, (T)a);
                }
            }
        }

        /// <summary>
        /// Puts current set and a given other together and returnes a new set.
        /// <para>E.g.: Set1 + Set2.</para>
        /// </summary>
        /// <param name="OtherSet">A Set.</param>
        /// <returns>A new Set.</returns>
        public Set<T> Join(Set<T> OtherSet)
        {
            // Collection initializer syntax: each array goes through Add(params T[]), so both sets
            // are copied into a new one and neither operand changes.
            return new Set<T>() { this.Enums, OtherSet.Enums };
        }

        /// <summary>
        /// Substracts an other set from current set and returnes a new set.
        /// <para>E.g.: Set1 - Set2.</para>
        /// </summary>
        /// <param name="OtherSet">A Set.</param>
        /// <returns>A new Set.</returns>
        public Set<T> Minus(Set<T> OtherSet)
        {
            // Copies this set first so that Remove works on the copy, not on this instance.
            var result = new Set<T>() { this.Enums };
            result.Remove(OtherSet.Enums);

            return result;
        }

        /// <summary>
        /// Intersects current set and an other and returnes a new set.
        /// <para>E.g.: Set1 &amp; Set2.</para>
        /// </summary>
        /// <param name="OtherSet">A Set.</param>
        /// <returns>A new Set.</returns>
        public Set<T> Intersect(Set<T> OtherSet)
        {
            var result = new Set<T>();

            foreach (var a in this.Enums)
            {
                if (OtherSet.Contains(a))
                {
                    result.Add(a);
                }
            }

            return result;
        }

        /// <summary>
        /// XOR current set and an other and returnes a new set.
        /// <para>E.g.: Set1 ^ Set2.</para>
        /// </summary>
        /// <param name="OtherSet">A Set.</param>
        /// <returns>A new Set.</returns>
        public Set<T> XOR(Set<T> OtherSet)
        {
            var result = new Set<T>();

            foreach (var a in Enum.GetValues(typeof(T)))
            {
                // Only values defined by the enum are visited, so an item outside them (from a
                // cast) is dropped from the result.
                if (this.Contains((T)a) != OtherSet.Contains((T)a))
                {
                    result.Add((T)a);
                }
            }

            return result;
        }

        /// <summary>
        /// Clones the set.
        /// </summary>
        /// <returns>A clone of the set.</returns>
        public Set<T> Clone()
        {
            // The enum values are copied into a new set, so changes to the clone never reach this
            // one.
            return new Set<T>() { this.Enums };
        }

        /// <summary>
        /// Checks wheter or not current set is overlapping an other one.
        /// </summary>
        /// <param name="OtherSet">A Set.</param>
        /// <returns>True if overlapping.</returns>
        public bool IsOverlapping(Set<T> OtherSet)
        {
            // ContainsExact() with no arguments is true only when the intersection is empty, so
            // this is true when at least one item is shared.
            return !this.Intersect(OtherSet).ContainsExact();
        }

        /// <summary>
        /// Checks wheter or not current set is a subset of an other.
        /// </summary>
        /// <param name="OtherSet">A Set.</param>
        /// <returns>True if current set is a subset of given set.</returns>
        public bool IsSubsetOf(Set<T> OtherSet)
        {
            return OtherSet.Contains(this.Enums);
        }

        /// <summary>
        /// Checks wheter or not current set is a strict subset of an other set.
        /// </summary>
        /// <param name="OtherSet">A Set.</param>
        /// <returns>True if current set is a strict subset of given set.</returns>
        public bool IsStrictSubsetOf(Set<T> OtherSet)
        {
            // Full containment without an equal count means OtherSet holds at least one more item.
            return OtherSet.Contains(this.Enums) && !OtherSet.ContainsExact(this.Enums);
        }

        /// <summary>
        /// Checks wheter or not current set is a superset of an other set.
        /// </summary>
        /// <param name="OtherSet">A Set.</param>
        /// <returns>True if current set is a superset of given set.</returns>
        public bool IsSupersetOf(Set<T> OtherSet)
        {
            return this.Contains(OtherSet.Enums);
        }

        /// <summary>
        /// Checks wheter or not current set is a strict superset of an other set.
        /// </summary>
        /// <param name="OtherSet">A Set.</param>
        /// <returns>True if current set is a strict superset of given set.</returns>
        public bool IsStrictSupersetOf(Set<T> OtherSet)
        {
            return this.Contains(OtherSet.Enums) && !this.ContainsExact(OtherSet.Enums);
        }

        #endregion

        #region static tools

        /// <summary>
        /// Equals operator override.
        /// <para>NOT for Set objects itselves, rather the Enums values.</para>
        /// </summary>
        /// <param name="objA">The First object.</param>
        /// <param name="objB">The Second object.</param>
        /// <returns>If objects are equal returns 'true'.</returns>
        public static new bool Equals(object objA, object objB)
        {
            // Two nulls (or the same reference) are equal; a null on one side only fails the type
            // test and yields false.
            return Object.ReferenceEquals(objA, objB)
                || (objA is Set<T>)
                && (objB is Set<T>)
                && ((Set<T>)objA).ContainsExact(((Set<T>)objB).Enums);
        }

        /// <summary>
        /// Equals method override.
        /// <para>Compares the enum items of both sets.</para>
        /// </summary>
        /// <param name="obj">Object to test.</param>
        /// <returns>If objects are equal returns 'true'.</returns>
        public override bool Equals(object obj)
        {
            // Routed through operator ==, which calls the static Equals, so comparison is by
            // items, never by reference.
            return this == (obj as Set<T>);
        }

        /// <summary>
        /// GetHashCode method override.
        /// </summary>
        /// <returns>The base hash code.</returns>
        public override int GetHashCode()
        {
            // Uses the reference hash while Equals compares items, so two equal sets usually hash
            // differently; sets do not behave as keys in hash collections.
            return base.GetHashCode();
        }

        /// <summary>
        /// Parses an Enum array from a list of Enum names.
        /// </summary>
        /// <returns>An Enum array.</returns>
        public static T[] Parse(string value)
        {
            // Splits on commas only. Parts keep their spaces, and Enum.Parse trims them, so "A, B"
            // parses. An empty string or an empty part between two commas throws.
            string[] enums = value.Split(new char[] { ',' });
            T[] result = new T[enums.Length];

            for (int i = 0; i < enums.Length; i++)
            {
                // Enum.Parse also accepts numeric strings, so "3" becomes (T)3 even if no member
                // has that value.
                result[i] = (T)Enum.Parse(typeof(T), enums[i]);
            }

            return result;
        }

        /// <summary>
        /// Returns a new instance of Set, parsed from a List of Enum string values.
        /// </summary>
        /// <returns>A new instance of Set.</returns>
        public static Set<T> FromString(string value)
        {
            return new Set<T>() { Set<T>.Parse(value) };
        }

        /// <summary>
        /// Returns a Set with all elements between 2 border elements (inclusive).
        /// </summary>
        /// <param name="low">the lower border element.</param>
        /// <param name="high">the uper border element.</param>
        /// <returns>A new Set.</returns>
        public static Set<T> FromRange(T low, T high)
        {
            var arr = Enum.GetValues(typeof(T));

            // Positions come from GetValues, which orders by underlying value, so the range covers
            // the values in between, not the declaration order.
            var lowIdx = Array.IndexOf(arr, low);
            var higIdx = Array.IndexOf(arr, high);

            // A bound that is not a defined value has index -1: a low of -1 starts at element 0, a
            // high of -1 throws here.
            if (higIdx < lowIdx)
            {
                throw new ArgumentException(String.Format("low ({0}:{1}) must not be bigger than high ({2}:{3})", lowIdx, low, higIdx, high));
            }

            var result = new Set<T>();

            for (int i = lowIdx; i <= higIdx; i++)
            {
                result.Add((T)arr.GetValue(i));
            }

            return result;
        }

        /// <summary>
        /// Parses a list of Enum names to the set.
        /// </summary>
        public void ParseAdd(string value)
        {
            this.Add(Set<T>.Parse(value));
        }

        /// <summary>
        /// Checks wether or not current set is flagged.
        /// </summary>
        public static void CheckFlagged()
        {
            // Used by the flag conversions so a non-flags enum fails before any bit arithmetic.
            if (!IsFlags())
            {
                throw new InvalidEnumArgumentException("FlagsAttribute missing");
            }
        }

        /// <summary>
        /// Returns 'true' if enum type of current set is flagged.
        /// </summary>
        public static bool IsFlags()
        {
            return Attribute.IsDefined(typeof(T), typeof(FlagsAttribute));
        }

        /// <summary>
        /// Converts a Set of an Enum type to a flagged Enum.
        /// </summary>
        /// <exception cref="InvalidEnumArgumentException"/>
        /// <returns>The converted flagged Enum.</returns>
        public T ToFlaggedEnum()
        {
            Set<T>.CheckFlagged();

            ulong val = 0;

            for (int i = 0; i < Enums.Length; i++)
            {
                // Convert.ToUInt64 throws on a negative underlying value, so flags enums with
                // negative members cannot be converted.
                val |= Convert.ToUInt64(Enums[i]);
            }

            // Going through the decimal string lets Enum.Parse build T from the combined bits,
            // e.g. items 1 and 4 give "5" and so (T)5. The Enums getter copies the array on every
            // loop pass.
            return (T)Enum.Parse(typeof(T), val.ToString());
        }

        /// <summary>
        /// Converts a flagged Enum to a Set.
        /// </summary>
        /// <param name="value">The flagged Enum type which is to be converted.</param>
        public static Set<T> FromFlaggedEnum(T value)
        {
            Set<T>.CheckFlagged();

            var result = new Set<T>();

            var arr = Enum.GetValues(typeof(T));
            ulong source = Convert.ToUInt64(value);

            for (int i = 0; i < arr.Length; i++)
            {
                var item = Convert.ToUInt64(arr.GetValue(i));
                // Every value whose bits all lie inside source is added, so a zero member (e.g.
                // None) is always in the result and composite members come in along with their
                // parts.
                if ((item & source) == item)
                {
                    result.Add((T)arr.GetValue(i));
                }
            }

            return result;
        }

        #endregion

        #region conversion operators

        /// <summary>
        /// Converts the set to a string.
        /// </summary>
        /// <param name="s">A Set.</param>
        /// <returns>A list in string format.</returns>
        public static implicit operator string(Set<T> s)
        {
            // A null set throws here, since ToString is called on it.
            return s.ToString();
        }

        /// <summary>
        /// ToString method override.
        /// </summary>
        /// <returns>A list in string format.</returns>
        public override string ToString()
        {
            return ToString("G", null);
        }

        #endregion

        #region predicate operators

        /// <summary>
        /// Operator override that checks if all items in Loaded array are part of this set.
        /// </summary>
        /// <param name="s1">The set.</param>
        /// <param name="s2">The set to be compared with.</param>
        /// <returns>True if Equal.</returns>
        public static bool operator ==(Set<T> s1, Set<T> s2)
        {
            return Set<T>.Equals(s1, s2);
        }

        /// <summary>
        /// Operator override that checks if all items in Loaded array are NOT part of this set.
        /// </summary>
        /// <param name="s1">The set.</param>
        /// <param name="s2">The set to be compared with.</param>
        /// <returns>True if not equal.</returns>
        public static bool operator !=(Set<T> s1, Set<T> s2)
        {
            return !Set<T>.Equals(s1, s2);
        }

        /// <summary>
        /// Operator override that checks if a set is a strict subset of an other.
        /// </summary>
        /// <param name="s1">The set.</param>
        /// <param name="s2">The set to be compared with.</param>
        /// <returns>True if it's a strict subset.</returns>
        public static bool operator <(Set<T> s1, Set<T> s2)
        {
            return s1.IsStrictSubsetOf(s2);
        }

        /// <summary>
        /// Operator override that checks if a set is a subset of an other.
        /// </summary>
        /// <param name="s1">The set.</param>
        /// <param name="s2">The set to be compared with.</param>
        /// <returns>True if it's a subset.</returns>
        public static bool operator <=(Set<T> s1, Set<T> s2)
        {
            return s1.IsSubsetOf(s2);
        }

        /// <summary>
        /// Operator override that checks if a set is a strict superset of an other.
        /// </summary>
        /// <param name="s1">The set.</param>
        /// <param name="s2">The set to be compared with.</param>
        /// <returns>True if it's a strict superset.</returns>
        public static bool operator >(Set<T> s1, Set<T> s2)
        {
            return s1.IsStrictSupersetOf(s2);
        }

        /// <summary>
        /// Operator override that checks if a set is a superset of an other.
        /// </summary>
        /// <param name="s1">The set.</param>
        /// <param name="s2">The set to be compared with.</param>
        /// <returns>True if it's a superset.</returns>
        public static bool operator >=(Set<T> s1, Set<T> s2)
        {
            return s1.IsSupersetOf(s2);
        }

        #endregion

        #region binary operators

        /// <summary>
        /// Operator override that joins current set with another one.
        /// </summary>
        /// <param name="s1">The set.</param>
        /// <param name="s2">The set to be joined with.</param>
        /// <returns>A new joined set.</returns>
        public static Set<T> operator +(Set<T> s1, Set<T> s2)
        {
            return s1.Join(s2);
        }

        /// <summary>
        /// Operator override that substracts an other set from current set.
        /// </summary>
        /// <param name="s1">The set.</param>
        /// <param name="s2">The set to be substracted.</param>
        /// <returns>A new set.</returns>
        public static Set<T> operator -(Set<T> s1, Set<T> s2)
        {
            return s1.Minus(s2);
        }

        /// <summary>
        /// Operator override that intersects current set and an other.
        /// </summary>
        /// <param name="s1">The set.</param>
        /// <param name="s2">The set to be intersected.</param>
        /// <returns>A new set.</returns>
        public static Set<T> operator *(Set<T> s1, Set<T> s2)
        {
            return s1.Intersect(s2);
        }

        /// <summary>
        /// Operator override that xor's current set and an other.
        /// </summary>
        /// <param name="s1">The set.</param>
        /// <param name="s2">The set to be xor'ed.</param>
        /// <returns>A new set.</returns>
        public static Set<T> operator ^(Set<T> s1, Set<T> s2)
        {
            return s1.XOR(s2);
        }

        #endregion

        #region unary operators

        /// <summary>
        /// Operator override that complements current set.
        /// </summary>
        /// <param name="s">The set.</param>
        /// <returns>A complemented new set.</returns>
        public static Set<T> operator ~(Set<T> s)
        {
            // The clone is complemented, so the operand stays unchanged.
            Set<T> result = s.Clone();
            result.Complement();

            return result;
        }

        #endregion

        #region IFormattable Members

        /// <summary>
        /// Format and provider are ignored; items come out in key order, joined by ", ".
        /// </summary>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            //create from set of enums
            //comma separated

            if (setenums.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (T setenum in setenums.Values)
                {
                    sb.Append(setenum.ToString() + ", ");
                }
                // Drops the separator after the last item.
                sb.Remove(sb.Length - 2, 2);
                return sb.ToString();
            }
            else
            {
                // An empty set gives an empty string; FromString cannot read that back.
                return "";
            }
        }

        #endregion

        #region IEnumerable<T> Members

        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            // A value enumerator of a SortedDictionary; the set must not be changed while it is
            // being walked.
            return (IEnumerator<T>)setenums.Values.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<T>)this).GetEnumerator();
        }

        #endregion
    }
}
