/*
 * Links a Role to a Popedom, holding each as an object reference beside its own integer key
 * RolePopedomId. Under OleDbHelper each reference is stored as its type's first Id column.
 */
namespace Com.QuariVik.Entity {
    public class RolePopedom {

        private int rolePopedomId;
        private Role role;
        private Popedom popedom;

        public RolePopedom() { }

        /// <summary>
        /// Leaves Popedom null, which GetFindTerm skips, so a find by this object filters on the
        /// role alone.
        /// </summary>
        public RolePopedom(Role role) {
            this.role = role;
        }

        public RolePopedom(Role role, Popedom popedom) {
            this.role = role;
            this.popedom = popedom;
        }

        public int RolePopedomId {
            get { return this.rolePopedomId; }
            set { this.rolePopedomId = value; }
        }

        public Role Role {
            get { return this.role; }
            set { this.role = value; }
        }

        public Popedom Popedom {
            get { return this.popedom; }
            set { this.popedom = value; }
        }
    }
}
