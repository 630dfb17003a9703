/*
 * Holds one permission with its code and names in several languages; identity rests on the Handle
 * code alone, so an entry made from a code equals the loaded entry with that code.
 */
using System;

namespace Com.QuariVik.Entity {
    /// <summary>
    /// Permission entry, named in several languages like EventType. Two entries are equal when
    /// their Handle codes are equal, so lists find a permission by its code.
    /// </summary>
    public class Popedom {

        private int popedomId;
        private string handle;
        private string name;
        private string name_chs;
        private string name_cht;
        private string name_ko;

        public Popedom() { }

        /// <summary>
        /// Builds a key-only entry: new Popedom("x") equals any loaded entry whose Handle is "x",
        /// whatever its id and names.
        /// </summary>
        public Popedom(string handle) {
            this.handle = handle;
        }

        public int PopedomId {
            get { return this.popedomId; }
            set { this.popedomId = value; }
        }

        public string Handle {
            get { return this.handle; }
            set { this.handle = value; }
        }

        public String Name {
            get { return this.name; }
            set { this.name = value; }
        }

        public string Name_chs {
            get { return name_chs; }
            set { name_chs = value; }
        }

        public string Name_cht {
            get { return name_cht; }
            set { name_cht = value; }
        }

        public string Name_ko {
            get { return name_ko; }
            set { name_ko = value; }
        }

        /// <summary>
        /// Compares only the handle, case-sensitively and ordinally; PopedomId and the names are
        /// ignored, and two entries whose handles are both null count as equal.
        /// </summary>
        public override bool Equals(object obj) {
            Popedom other = obj as Popedom;
            return other != null && String.Equals(this.handle, other.handle);
        }

        /// <summary>
        /// Hashes the same field that Equals compares, so hashed sets and dictionaries agree with
        /// list lookups; a null handle hashes to 0.
        /// </summary>
        public override int GetHashCode() {
            return this.handle == null ? 0 : this.handle.GetHashCode();
        }
    }
}
