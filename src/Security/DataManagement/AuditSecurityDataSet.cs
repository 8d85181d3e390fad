/*
 * Declares, inside the AuditSecurityDataSet partial class, one typed row class for each audit
 * table. It also declares change-event classes that pair a row of one of those types with a
 * DataRowAction. The row classes add nothing to DataRow except a constructor that takes a builder,
 * so their column values are read through DataRow's indexers. Because those constructors are
 * internal, code outside this assembly cannot create an audit row with new. The event classes
 * store what their constructor receives and return it through read-only properties.
 */
namespace LanlaNex.Platform.Security.DataManagement {
    using System;


    public partial class AuditSecurityDataSet {
        /// <summary>
        /// GeneratedCodeAttribute records the tool and version named in its arguments. It is
        /// metadata only and does not change how the row behaves at run time.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditAttributeGrantRow : global::System.Data.DataRow {
            
            /// <summary>
            /// DebuggerNonUserCode makes the debugger step over this constructor when only user
            /// code is being debugged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal AuditAttributeGrantRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// Like the other row classes, this one declares no fields. Every value lives in its
        /// table's columns and is reached through the inherited indexers.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditCredentialRow : global::System.Data.DataRow {
            
            /// <summary>
            /// A DataTable supplies the builder when it creates a row, and base(rb) binds the row
            /// to that table and its columns. A row made this way stays Detached until it is added
            /// to the table's Rows collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal AuditCredentialRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// This row type is the one AuditCustomProfilePropertyRowChangeEvent carries, so handlers
        /// of that event receive this class rather than a plain DataRow.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditCustomProfilePropertyRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Because the constructor is internal, construction stays inside this assembly. Code
            /// elsewhere gets rows of this type from a table instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal AuditCustomProfilePropertyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// Only the type distinguishes a group row from the other audit rows. Casting a plain
        /// DataRow to this class fails unless the table created the row as this type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditGroupRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The builder is the only input, so a row has no values of its own until its table
            /// assigns them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal AuditGroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// The matching change-event class, AuditGroupMemberRowChangeEvent, hands out rows of
        /// exactly this type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditGroupMemberRow : global::System.Data.DataRow {
            
            /// <summary>
            /// No validation happens here. Column constraints, if any, are checked by the owning
            /// table when values are set or the row is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal AuditGroupMemberRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// Rows of this type are carried by AuditIdentityRowChangeEvent.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditIdentityRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The row is tied to one table for life. Moving it to another table requires importing
            /// it there, which makes a new row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal AuditIdentityRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// Wraps one row of the identity session setting audit table.
        /// AuditIdentitySessionSettingRowChangeEvent carries this type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditIdentitySessionSettingRow : global::System.Data.DataRow {
            
            /// <summary>
            /// As with every row class here, the constructor is hidden from the debugger and
            /// reachable only inside the assembly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal AuditIdentitySessionSettingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// Rows of the right audit table. Like the rest, it adds no columns or helpers of its own
        /// over DataRow.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditRightRow : global::System.Data.DataRow {
            
            /// <summary>
            /// A new row begins Detached. It is saved in its table only after being added and, for
            /// change tracking, after AcceptChanges is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal AuditRightRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// Rows of the right grant audit table, kept distinct from AuditRightRow so that casts and
        /// handlers can tell the two tables apart.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditRightGrantRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Passes the builder straight to DataRow and does nothing else.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal AuditRightGrantRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// Rows of the security attribute audit table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditSecurityAttributeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal like the other row constructors, so outside code cannot create an
            /// unattached instance of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal AuditSecurityAttributeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// Rows of the security domain audit table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditSecurityDomainRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The DataRow base constructor reads the table's columns from the builder. The row
            /// therefore has exactly that table's shape.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal AuditSecurityDomainRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// Rows of the standard profile properties audit table.
        /// AuditStandardProfilePropertiesRowChangeEvent carries this type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditStandardProfilePropertiesRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The last row constructor follows the same pattern: it takes the builder and nothing
            /// more.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal AuditStandardProfilePropertiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// Pairs an AuditAttributeGrantRow with the DataRowAction that describes what happened to
        /// it. Neither value can be replaced after construction, because no setters exist.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditAttributeGrantRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row is held by reference, so a handler that reads it sees the row's current
            /// values, not a copy taken when the event was created.
            /// </summary>
            private AuditSecurityDataSet.AuditAttributeGrantRow eventRow;
            
            /// <summary>
            /// The action says which change occurred. For example, Add means the row was inserted
            /// into its table, and Commit means AcceptChanges was applied to it.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditAttributeGrantRowChangeEvent(AuditSecurityDataSet.AuditAttributeGrantRow row, global::System.Data.DataRowAction action) {
                // There is no null check: a null row is stored unchanged, and Row then returns
                // null.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// For a Delete action, a row whose state is already Deleted throws
            /// DeletedRowInaccessibleException when its current values are read. Its Original
            /// version can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditSecurityDataSet.AuditAttributeGrantRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Handlers usually branch on this value. Rollback means RejectChanges undid the row's
            /// last change, and Change means a column value was modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Same shape as AuditAttributeGrantRowChangeEvent, but typed for credential rows, so
        /// handlers need no cast.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditCredentialRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Stored as given, so the event and its row stay linked for as long as the event is
            /// referenced.
            /// </summary>
            private AuditSecurityDataSet.AuditCredentialRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Both arguments are stored without checks. An action of Nothing is accepted like any
            /// other value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditCredentialRowChangeEvent(AuditSecurityDataSet.AuditCredentialRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the same object that was passed in, never a new row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditSecurityDataSet.AuditCredentialRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The value is fixed for the event's lifetime, so reading it repeatedly gives the same
            /// answer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Event arguments for custom profile property rows, following the same row-plus-action
        /// pattern.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditCustomProfilePropertyRowChangeEvent : global::System.EventArgs {
            
            private AuditSecurityDataSet.AuditCustomProfilePropertyRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Nothing in the constructor ties the action to the row's RowState. The caller decides
            /// which action to report.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditCustomProfilePropertyRowChangeEvent(AuditSecurityDataSet.AuditCustomProfilePropertyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Typed as AuditCustomProfilePropertyRow, so callers can use the row without casting
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditSecurityDataSet.AuditCustomProfilePropertyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Event arguments for group rows.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditGroupRowChangeEvent : global::System.EventArgs {
            
            private AuditSecurityDataSet.AuditGroupRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Takes the row and action in that order and keeps both unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditGroupRowChangeEvent(AuditSecurityDataSet.AuditGroupRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// If the row was detached from its table after the event was made, the same reference
            /// is still returned, now in the Detached state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditSecurityDataSet.AuditGroupRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Event arguments for group member rows.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditGroupMemberRowChangeEvent : global::System.EventArgs {
            
            private AuditSecurityDataSet.AuditGroupMemberRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the pair without validation, so a row of any state can be reported.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditGroupMemberRowChangeEvent(AuditSecurityDataSet.AuditGroupMemberRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the group member row exactly as stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditSecurityDataSet.AuditGroupMemberRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// An action of ChangeOriginal or ChangeCurrentAndOriginal means the row's Original
            /// version was changed too, not only the Current one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Event arguments for identity rows.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditIdentityRowChangeEvent : global::System.EventArgs {
            
            private AuditSecurityDataSet.AuditIdentityRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Same storing rule as the other event constructors: no checks, no copies.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditIdentityRowChangeEvent(AuditSecurityDataSet.AuditIdentityRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The identity row is returned by reference, so changing it in a handler changes the
            /// row in its table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditSecurityDataSet.AuditIdentityRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Event arguments for identity session setting rows.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class AuditIdentitySessionSettingRowChangeEvent : global::System.EventArgs {
            
            private AuditSecurityDataSet.AuditIdentitySessionSettingRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Keeps the row and action exactly as passed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditIdentitySessionSettingRowChangeEvent(AuditSecurityDataSet.AuditIdentitySessionSettingRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the stored session setting row, or null if the constructor received null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditSecurityDataSet.AuditIdentitySessionSettingRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public partial class AuditStandardProfilePropertiesRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Unlike the other event classes, this declaration has no GeneratedCode attribute on
            /// its class line. Its row field is held by reference like theirs.
            /// </summary>
            private AuditSecurityDataSet.AuditStandardProfilePropertiesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the standard profile properties row and its action. Neither value is checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditStandardProfilePropertiesRowChangeEvent(AuditSecurityDataSet.AuditStandardProfilePropertiesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Typed as AuditStandardProfilePropertiesRow, so callers read the row without casting
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AuditSecurityDataSet.AuditStandardProfilePropertiesRow Row {
                get {
                    return this.eventRow;
                }
            }
        }
    }
}
