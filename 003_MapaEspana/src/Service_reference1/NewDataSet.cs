/*
 * Typed DataRow classes nested in NewDataSet expose each column of their table as a property, and
 * each DataRelation either as a parent-row property or as a getter that returns an array of child
 * rows. Rows read and write columns through the column objects of their typed table, and they find
 * relations by name in Table.ParentRelations and Table.ChildRelations. The relations form a tree.
 * A prediccion row is the parent of dia rows. A dia row lists its prob_precipitacion,
 * cota_nieve_prov, estado_cielo, viento, racha_max and temperatura children, and sens_termica and
 * humedad_relativa rows also point back to a dia row. The temperatura, sens_termica and
 * humedad_relativa rows are each parents of dato rows. Nullable columns get Is…Null and Set…Null
 * pairs, and guarded getters turn a DBNull read into StrongTypingException.
 */
namespace MapaEspana.Service_reference1 {
    using System;
    
    
    public partial class NewDataSet : global::System.Data.DataSet {
        
        public partial class datoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Follows the temperatura_dato relation up to the temperaturaRow that this dato row
            /// belongs to. The relation is looked up by its string name in Table.ParentRelations on
            /// every access, so renaming the relation in the schema breaks this property at run
            /// time rather than at compile time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public temperaturaRow temperaturaRow {
                get {
                    // GetParentRow matches this row's child key values against the parent table
                    // and returns null when no parent row matches. The cast only narrows the
                    // returned DataRow to its typed class, so callers must test for null before
                    // they dereference it.
                    return ((temperaturaRow)(this.GetParentRow(this.Table.ParentRelations["temperatura_dato"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's child key
                    // columns through the relation. The foreign-key column therefore follows the
                    // assigned row without a separate write, and the relation's constraints apply
                    // at that moment.
                    this.SetParentRow(value, this.Table.ParentRelations["temperatura_dato"]);
                }
            }
            
            /// <summary>
            /// This is the same lookup as temperaturaRow but through the sens_termica_dato
            /// relation. A dato row resolves each of its three parents independently, so having one
            /// parent says nothing about the other two.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sens_termicaRow sens_termicaRow {
                get {
                    return ((sens_termicaRow)(this.GetParentRow(this.Table.ParentRelations["sens_termica_dato"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["sens_termica_dato"]);
                }
            }

            /// <summary>
            /// Parent access goes through humedad_relativa_dato. As with the two properties above,
            /// an unmatched key yields null from the getter instead of an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public humedad_relativaRow humedad_relativaRow {
                get {
                    return ((humedad_relativaRow)(this.GetParentRow(this.Table.ParentRelations["humedad_relativa_dato"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["humedad_relativa_dato"]);
                }
            }
            
            /// <summary>
            /// Checks for DBNull in the hora column of the dato table. Use it before reading hora
            /// as a typed value, because a typed value cannot represent DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshoraNull() {
                return this.IsNull(this.tabledato.horaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethoraNull() {
                // Convert.DBNull is the DBNull.Value singleton, the value that DataRow.IsNull
                // reports as null. After this assignment IshoraNull returns true.
                this[this.tabledato.horaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for the temperatura_Id column. That column shares its name with the key
            /// property of temperaturaRow, and this row reaches that parent through
            /// temperatura_dato.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istemperatura_IdNull() {
                return this.IsNull(this.tabledato.temperatura_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settemperatura_IdNull() {
                // Writes DBNull straight into temperatura_Id through the column indexer, without
                // going through the temperaturaRow property or SetParentRow.
                this[this.tabledato.temperatura_IdColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null check for sens_termica_Id. It mirrors the temperatura_Id pair above, one pair
            /// per parent relation of a dato row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issens_termica_IdNull() {
                return this.IsNull(this.tabledato.sens_termica_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsens_termica_IdNull() {
                this[this.tabledato.sens_termica_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for humedad_relativa_Id, the third of the dato row's per-parent id
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ishumedad_relativa_IdNull() {
                return this.IsNull(this.tabledato.humedad_relativa_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sethumedad_relativa_IdNull() {
                this[this.tabledato.humedad_relativa_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class prob_precipitacionRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed row for prob_precipitacion. It has a nullable periodo string, an unguarded
            /// sbyte prob_precipitacion_text and a nullable dia_Id, and it reaches its dia row
            /// through a relation. The field caches the owning table, cast once in the constructor,
            /// so each accessor reaches its column object without casting again.
            /// </summary>
            private prob_precipitacionDataTable tableprob_precipitacion;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal prob_precipitacionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Rows are built only from a DataRowBuilder, and the constructor is internal, so
                // code outside the assembly cannot create one directly. The cast throws
                // InvalidCastException if this row's Table is not a prob_precipitacionDataTable.
                this.tableprob_precipitacion = ((prob_precipitacionDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reading a DBNull periodo fails the string cast, because DBNull is not a string. The
            /// catch turns that InvalidCastException into a StrongTypingException that names the
            /// column and the table, and it keeps the original exception as the inner one. Call
            /// IsperiodoNull first when the value may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string periodo {
                get {
                    try {
                        return ((string)(this[this.tableprob_precipitacion.periodoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'periodo\' de la tabla \'prob_precipitacion\' es DBNull.", e);
                    }
                }
                set {
                    // The setter does no checking of its own. The DataColumn's type and
                    // constraints apply when the indexer stores the value.
                    this[this.tableprob_precipitacion.periodoColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike periodo, this getter has no DBNull guard, and the class offers no Is…Null
            /// pair for this column. A DBNull value therefore surfaces as a raw
            /// InvalidCastException from the unboxing cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte prob_precipitacion_text {
                get {
                    // Unboxing to sbyte succeeds only when the stored object is exactly a boxed
                    // sbyte, so values range from -128 to 127. A stored 50 comes back as 50, while
                    // a value boxed as int or byte would throw even if it were small.
                    return ((sbyte)(this[this.tableprob_precipitacion.prob_precipitacion_textColumn]));
                }
                set {
                    this[this.tableprob_precipitacion.prob_precipitacion_textColumn] = value;
                }
            }
            
            /// <summary>
            /// On DBNull the int unboxing fails and the catch rethrows it as StrongTypingException.
            /// Check Isdia_IdNull before reading dia_Id on rows that may not be attached to a day.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int dia_Id {
                get {
                    try {
                        return ((int)(this[this.tableprob_precipitacion.dia_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'dia_Id\' de la tabla \'prob_precipitacion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableprob_precipitacion.dia_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Resolves the dia parent through the relation dia_prob_precipitacion, the same name
            /// that diaRow.Getprob_precipitacionRows uses. The getter returns null when no dia row
            /// matches this row's key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public diaRow diaRow {
                get {
                    return ((diaRow)(this.GetParentRow(this.Table.ParentRelations["dia_prob_precipitacion"])));
                }
                set {
                    // Assigning a dia row writes its key into this row's child key columns through
                    // the relation, so dia_Id and diaRow stay consistent without a second write.
                    this.SetParentRow(value, this.Table.ParentRelations["dia_prob_precipitacion"]);
                }
            }
            
            /// <summary>
            /// Returns true when periodo holds DBNull, which is the case in which the periodo
            /// getter throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsperiodoNull() {
                return this.IsNull(this.tableprob_precipitacion.periodoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetperiodoNull() {
                // After this call IsperiodoNull returns true, and the typed getter throws until a
                // string is assigned again.
                this[this.tableprob_precipitacion.periodoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when dia_Id is DBNull. Reading dia_Id in that state throws, so test here first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdia_IdNull() {
                return this.IsNull(this.tableprob_precipitacion.dia_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdia_IdNull() {
                this[this.tableprob_precipitacion.dia_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class cota_nieve_provRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed row for cota_nieve_prov. It has the same layout as prob_precipitacionRow,
            /// except that its _text column is read as a string instead of an sbyte.
            /// </summary>
            private cota_nieve_provDataTable tablecota_nieve_prov;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal cota_nieve_provRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Same construction rule as the other row classes: the row comes from the owning
                // table's builder, and the cast fails for any other table type.
                this.tablecota_nieve_prov = ((cota_nieve_provDataTable)(this.Table));
            }
            
            /// <summary>
            /// Like the other periodo getters, a DBNull read becomes StrongTypingException. The
            /// table name in the message tells which of the several tables with a periodo column
            /// failed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string periodo {
                get {
                    try {
                        return ((string)(this[this.tablecota_nieve_prov.periodoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'periodo\' de la tabla \'cota_nieve_prov\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecota_nieve_prov.periodoColumn] = value;
                }
            }
            
            /// <summary>
            /// No DBNull guard here. A DBNull value fails the string cast with
            /// InvalidCastException, and the class offers no null-test method for this column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cota_nieve_prov_text {
                get {
                    return ((string)(this[this.tablecota_nieve_prov.cota_nieve_prov_textColumn]));
                }
                set {
                    this[this.tablecota_nieve_prov.cota_nieve_prov_textColumn] = value;
                }
            }
            
            /// <summary>
            /// This is a guarded int read, like every dia_Id getter in the child row classes.
            /// DBNull leads to StrongTypingException, and Isdia_IdNull tests for it in advance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int dia_Id {
                get {
                    try {
                        return ((int)(this[this.tablecota_nieve_prov.dia_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'dia_Id\' de la tabla \'cota_nieve_prov\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecota_nieve_prov.dia_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Gets the dia parent through dia_cota_nieve_prov. This name must match the one that
            /// diaRow.Getcota_nieve_provRows uses, or the two directions stop agreeing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public diaRow diaRow {
                get {
                    return ((diaRow)(this.GetParentRow(this.Table.ParentRelations["dia_cota_nieve_prov"])));
                }
                set {
                    // Writes the dia row's key into this row through the relation. The relation
                    // must exist in ParentRelations for the lookup by name to find it.
                    this.SetParentRow(value, this.Table.ParentRelations["dia_cota_nieve_prov"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsperiodoNull() {
                return this.IsNull(this.tablecota_nieve_prov.periodoColumn);
            }
            
            /// <summary>
            /// Clears only periodo. The text column and dia_Id keep their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetperiodoNull() {
                this[this.tablecota_nieve_prov.periodoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdia_IdNull() {
                return this.IsNull(this.tablecota_nieve_prov.dia_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdia_IdNull() {
                this[this.tablecota_nieve_prov.dia_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class estado_cieloRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed row for estado_cielo. It has nullable periodo and descripcion strings with
            /// guarded getters, an unguarded estado_cielo_text string, and a nullable dia_Id that
            /// ties it to a dia row.
            /// </summary>
            private estado_cieloDataTable tableestado_cielo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal estado_cieloRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableestado_cielo = ((estado_cieloDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string periodo {
                get {
                    try {
                        return ((string)(this[this.tableestado_cielo.periodoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'periodo\' de la tabla \'estado_cielo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableestado_cielo.periodoColumn] = value;
                }
            }
            
            /// <summary>
            /// descripcion follows the periodo pattern: a DBNull value becomes
            /// StrongTypingException, so test IsdescripcionNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableestado_cielo.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'estado_cielo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableestado_cielo.descripcionColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded string read. A DBNull value throws InvalidCastException directly, and no
            /// null-test method exists to check for it beforehand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string estado_cielo_text {
                get {
                    return ((string)(this[this.tableestado_cielo.estado_cielo_textColumn]));
                }
                set {
                    this[this.tableestado_cielo.estado_cielo_textColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int dia_Id {
                get {
                    try {
                        return ((int)(this[this.tableestado_cielo.dia_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'dia_Id\' de la tabla \'estado_cielo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableestado_cielo.dia_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// The relation dia_estado_cielo is shared with diaRow.Getestado_cieloRows, which walks
            /// the same link in the other direction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public diaRow diaRow {
                get {
                    return ((diaRow)(this.GetParentRow(this.Table.ParentRelations["dia_estado_cielo"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["dia_estado_cielo"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsperiodoNull() {
                return this.IsNull(this.tableestado_cielo.periodoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetperiodoNull() {
                this[this.tableestado_cielo.periodoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when descripcion holds DBNull. This is independent of periodo, since each
            /// nullable column has its own pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableestado_cielo.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                // Clearing descripcion leaves periodo and estado_cielo_text untouched.
                this[this.tableestado_cielo.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdia_IdNull() {
                return this.IsNull(this.tableestado_cielo.dia_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdia_IdNull() {
                this[this.tableestado_cielo.dia_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class vientoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed row for viento. It has a nullable periodo, an unguarded direccion string, an
            /// unguarded short velocidad, and a nullable dia_Id that links it to a dia row.
            /// </summary>
            private vientoDataTable tableviento;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal vientoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableviento = ((vientoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string periodo {
                get {
                    try {
                        return ((string)(this[this.tableviento.periodoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'periodo\' de la tabla \'viento\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableviento.periodoColumn] = value;
                }
            }
            
            /// <summary>
            /// No DBNull guard. A null direccion read raises InvalidCastException rather than
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string direccion {
                get {
                    return ((string)(this[this.tableviento.direccionColumn]));
                }
                set {
                    this[this.tableviento.direccionColumn] = value;
                }
            }
            
            /// <summary>
            /// velocidad unboxes as short, so it reads back only a value stored as a boxed short,
            /// in the range -32768 to 32767. A stored 40 returns 40, while a DBNull or a boxed int
            /// throws InvalidCastException without the StrongTypingException wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short velocidad {
                get {
                    return ((short)(this[this.tableviento.velocidadColumn]));
                }
                set {
                    this[this.tableviento.velocidadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int dia_Id {
                get {
                    try {
                        return ((int)(this[this.tableviento.dia_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'dia_Id\' de la tabla \'viento\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableviento.dia_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Gets the dia parent through dia_viento. The getter returns null for a row whose key
            /// matches no dia row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public diaRow diaRow {
                get {
                    return ((diaRow)(this.GetParentRow(this.Table.ParentRelations["dia_viento"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["dia_viento"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsperiodoNull() {
                return this.IsNull(this.tableviento.periodoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetperiodoNull() {
                this[this.tableviento.periodoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdia_IdNull() {
                return this.IsNull(this.tableviento.dia_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdia_IdNull() {
                this[this.tableviento.dia_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class racha_maxRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed row for racha_max. It has a nullable periodo, an unguarded racha_max_text
            /// string and a nullable dia_Id that links it to a dia row through dia_racha_max.
            /// </summary>
            private racha_maxDataTable tableracha_max;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal racha_maxRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableracha_max = ((racha_maxDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string periodo {
                get {
                    try {
                        return ((string)(this[this.tableracha_max.periodoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'periodo\' de la tabla \'racha_max\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableracha_max.periodoColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded string getter, so DBNull surfaces as InvalidCastException. Only periodo
            /// and dia_Id have null-test methods in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string racha_max_text {
                get {
                    return ((string)(this[this.tableracha_max.racha_max_textColumn]));
                }
                set {
                    this[this.tableracha_max.racha_max_textColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int dia_Id {
                get {
                    try {
                        return ((int)(this[this.tableracha_max.dia_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'dia_Id\' de la tabla \'racha_max\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableracha_max.dia_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Same parent-lookup pattern. The relation name dia_racha_max is also used by
            /// diaRow.Getracha_maxRows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public diaRow diaRow {
                get {
                    return ((diaRow)(this.GetParentRow(this.Table.ParentRelations["dia_racha_max"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["dia_racha_max"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsperiodoNull() {
                return this.IsNull(this.tableracha_max.periodoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetperiodoNull() {
                this[this.tableracha_max.periodoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdia_IdNull() {
                return this.IsNull(this.tableracha_max.dia_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdia_IdNull() {
                this[this.tableracha_max.dia_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class temperaturaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed row for temperatura. It has sbyte maxima and minima, an int temperatura_Id, a
            /// nullable dia_Id for its dia parent, and child dato rows reached through
            /// temperatura_dato. The row sits in two relations at once, as the parent of dato rows
            /// and the child of a dia row.
            /// </summary>
            private temperaturaDataTable tabletemperatura;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal temperaturaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletemperatura = ((temperaturaDataTable)(this.Table));
            }
            
            /// <summary>
            /// maxima and minima are unguarded sbyte reads, so each holds -128 to 127. A DBNull in
            /// either throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte maxima {
                get {
                    return ((sbyte)(this[this.tabletemperatura.maximaColumn]));
                }
                set {
                    this[this.tabletemperatura.maximaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte minima {
                get {
                    return ((sbyte)(this[this.tabletemperatura.minimaColumn]));
                }
                set {
                    this[this.tabletemperatura.minimaColumn] = value;
                }
            }
            
            /// <summary>
            /// temperatura_Id has an unguarded getter and no null-test method. Dato rows carry a
            /// column of the same name and reach this row through the temperatura_dato relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int temperatura_Id {
                get {
                    return ((int)(this[this.tabletemperatura.temperatura_IdColumn]));
                }
                set {
                    this[this.tabletemperatura.temperatura_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int dia_Id {
                get {
                    try {
                        return ((int)(this[this.tabletemperatura.dia_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'dia_Id\' de la tabla \'temperatura\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletemperatura.dia_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Gets the dia parent through dia_temperatura. diaRow.GettemperaturaRows walks that
            /// same relation downward.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public diaRow diaRow {
                get {
                    return ((diaRow)(this.GetParentRow(this.Table.ParentRelations["dia_temperatura"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["dia_temperatura"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdia_IdNull() {
                return this.IsNull(this.tabletemperatura.dia_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdia_IdNull() {
                this[this.tabletemperatura.dia_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lists the dato rows under this temperatura row. If the relation name is absent from
            /// Table.ChildRelations, the method returns an empty array instead of passing null to
            /// GetChildRows, so callers can loop over the result without a null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public datoRow[] GetdatoRows() {
                if ((this.Table.ChildRelations["temperatura_dato"] == null)) {
                    return new datoRow[0];
                }
                else {
                    // GetChildRows is declared to return DataRow[]. The cast to datoRow[] requires
                    // the returned array's runtime type to be datoRow[], not merely to hold
                    // datoRow elements; an array of plain DataRow would throw
                    // InvalidCastException.
                    return ((datoRow[])(this.GetChildRows(this.Table.ChildRelations["temperatura_dato"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class sens_termicaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed row for sens_termica. Its layout matches temperaturaRow: sbyte maxima and
            /// minima, an int sens_termica_Id, a nullable dia_Id and child dato rows through
            /// sens_termica_dato.
            /// </summary>
            private sens_termicaDataTable tablesens_termica;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sens_termicaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablesens_termica = ((sens_termicaDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unguarded sbyte read, limited to -128 to 127. DBNull throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte maxima {
                get {
                    return ((sbyte)(this[this.tablesens_termica.maximaColumn]));
                }
                set {
                    this[this.tablesens_termica.maximaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte minima {
                get {
                    return ((sbyte)(this[this.tablesens_termica.minimaColumn]));
                }
                set {
                    this[this.tablesens_termica.minimaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sens_termica_Id {
                get {
                    return ((int)(this[this.tablesens_termica.sens_termica_IdColumn]));
                }
                set {
                    this[this.tablesens_termica.sens_termica_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int dia_Id {
                get {
                    try {
                        return ((int)(this[this.tablesens_termica.dia_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'dia_Id\' de la tabla \'sens_termica\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablesens_termica.dia_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Gets the dia parent through dia_sens_termica. Of the relations shown, only this
            /// property uses that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public diaRow diaRow {
                get {
                    return ((diaRow)(this.GetParentRow(this.Table.ParentRelations["dia_sens_termica"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["dia_sens_termica"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdia_IdNull() {
                return this.IsNull(this.tablesens_termica.dia_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdia_IdNull() {
                this[this.tablesens_termica.dia_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Dato children through sens_termica_dato. The method returns an empty array when the
            /// relation is missing, and otherwise a typed array that may hold no rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public datoRow[] GetdatoRows() {
                if ((this.Table.ChildRelations["sens_termica_dato"] == null)) {
                    return new datoRow[0];
                }
                else {
                    return ((datoRow[])(this.GetChildRows(this.Table.ChildRelations["sens_termica_dato"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class humedad_relativaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed row for humedad_relativa. It has the same shape as temperaturaRow and
            /// sens_termicaRow, with its own id column and the relations dia_humedad_relativa and
            /// humedad_relativa_dato.
            /// </summary>
            private humedad_relativaDataTable tablehumedad_relativa;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal humedad_relativaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablehumedad_relativa = ((humedad_relativaDataTable)(this.Table));
            }
            
            /// <summary>
            /// sbyte columns, so a stored value must be a boxed sbyte between -128 and 127. Any
            /// other boxed type throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte maxima {
                get {
                    return ((sbyte)(this[this.tablehumedad_relativa.maximaColumn]));
                }
                set {
                    this[this.tablehumedad_relativa.maximaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte minima {
                get {
                    return ((sbyte)(this[this.tablehumedad_relativa.minimaColumn]));
                }
                set {
                    this[this.tablehumedad_relativa.minimaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int humedad_relativa_Id {
                get {
                    return ((int)(this[this.tablehumedad_relativa.humedad_relativa_IdColumn]));
                }
                set {
                    this[this.tablehumedad_relativa.humedad_relativa_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int dia_Id {
                get {
                    try {
                        return ((int)(this[this.tablehumedad_relativa.dia_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'dia_Id\' de la tabla \'humedad_relativa\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablehumedad_relativa.dia_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Gets the dia parent through dia_humedad_relativa and returns null when no dia row
            /// matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public diaRow diaRow {
                get {
                    return ((diaRow)(this.GetParentRow(this.Table.ParentRelations["dia_humedad_relativa"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["dia_humedad_relativa"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdia_IdNull() {
                return this.IsNull(this.tablehumedad_relativa.dia_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdia_IdNull() {
                this[this.tablehumedad_relativa.dia_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Dato children through humedad_relativa_dato. This is the inverse of
            /// datoRow.humedad_relativaRow, and it falls back to an empty array when the relation
            /// is absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public datoRow[] GetdatoRows() {
                if ((this.Table.ChildRelations["humedad_relativa_dato"] == null)) {
                    return new datoRow[0];
                }
                else {
                    return ((datoRow[])(this.GetChildRows(this.Table.ChildRelations["humedad_relativa_dato"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class diaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed row for dia, the centre of the relation tree. It holds a nullable fecha, an
            /// unguarded uv_max string, an int dia_Id and a nullable prediccion_Id for its
            /// prediccion parent, and it lists children from six relations named dia_ followed by
            /// the child table's name.
            /// </summary>
            private diaDataTable tabledia;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal diaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledia = ((diaDataTable)(this.Table));
            }
            
            /// <summary>
            /// fecha unboxes to DateTime. A DBNull value becomes StrongTypingException, so test
            /// IsfechaNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fecha {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabledia.fechaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fecha\' de la tabla \'dia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledia.fechaColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded string getter with no null-test pair, so a DBNull uv_max throws
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string uv_max {
                get {
                    return ((string)(this[this.tabledia.uv_maxColumn]));
                }
                set {
                    this[this.tabledia.uv_maxColumn] = value;
                }
            }
            
            /// <summary>
            /// dia_Id is read without a DBNull guard and has no Is…Null method. The child row
            /// classes each keep a dia_Id column of their own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int dia_Id {
                get {
                    return ((int)(this[this.tabledia.dia_IdColumn]));
                }
                set {
                    this[this.tabledia.dia_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded int read. A DBNull prediccion_Id becomes StrongTypingException, so call
            /// Isprediccion_IdNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int prediccion_Id {
                get {
                    try {
                        return ((int)(this[this.tabledia.prediccion_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'prediccion_Id\' de la tabla \'dia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledia.prediccion_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Gets the parent prediccion row through prediccion_dia, or null when none matches.
            /// The setter writes the parent's key into this row's child key columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public prediccionRow prediccionRow {
                get {
                    return ((prediccionRow)(this.GetParentRow(this.Table.ParentRelations["prediccion_dia"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["prediccion_dia"]);
                }
            }
            
            /// <summary>
            /// True when fecha holds DBNull, the one state in which the fecha getter throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfechaNull() {
                return this.IsNull(this.tabledia.fechaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfechaNull() {
                // Sets fecha to DBNull. The other columns and the relations of this row are not
                // affected.
                this[this.tabledia.fechaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprediccion_IdNull() {
                // Tests prediccion_Id for DBNull, the case in which the getter for that column
                // throws.
                return this.IsNull(this.tabledia.prediccion_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprediccion_IdNull() {
                this[this.tabledia.prediccion_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns this dia row's prob_precipitacion children, which may be an empty array. The
            /// relation dia_prob_precipitacion also backs prob_precipitacionRow.diaRow, so the two
            /// walk the same link in opposite directions.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public prob_precipitacionRow[] Getprob_precipitacionRows() {
                // A missing relation gives an empty typed array instead of a null argument to
                // GetChildRows.
                if ((this.Table.ChildRelations["dia_prob_precipitacion"] == null)) {
                    return new prob_precipitacionRow[0];
                }
                else {
                    return ((prob_precipitacionRow[])(this.GetChildRows(this.Table.ChildRelations["dia_prob_precipitacion"])));
                }
            }
            
            /// <summary>
            /// cota_nieve_prov children through dia_cota_nieve_prov, returned as a typed array. The
            /// array cast needs the runtime array to be of the child row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cota_nieve_provRow[] Getcota_nieve_provRows() {
                if ((this.Table.ChildRelations["dia_cota_nieve_prov"] == null)) {
                    return new cota_nieve_provRow[0];
                }
                else {
                    return ((cota_nieve_provRow[])(this.GetChildRows(this.Table.ChildRelations["dia_cota_nieve_prov"])));
                }
            }
            
            /// <summary>
            /// estado_cielo children through dia_estado_cielo, with the same empty-array fallback
            /// when the relation is not in ChildRelations.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public estado_cieloRow[] Getestado_cieloRows() {
                if ((this.Table.ChildRelations["dia_estado_cielo"] == null)) {
                    return new estado_cieloRow[0];
                }
                else {
                    return ((estado_cieloRow[])(this.GetChildRows(this.Table.ChildRelations["dia_estado_cielo"])));
                }
            }
            
            /// <summary>
            /// viento children through dia_viento. Each call looks the relation up by name and
            /// builds a new array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public vientoRow[] GetvientoRows() {
                if ((this.Table.ChildRelations["dia_viento"] == null)) {
                    return new vientoRow[0];
                }
                else {
                    return ((vientoRow[])(this.GetChildRows(this.Table.ChildRelations["dia_viento"])));
                }
            }
            
            /// <summary>
            /// racha_max children through dia_racha_max. The result may be empty when no child rows
            /// carry this day's key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public racha_maxRow[] Getracha_maxRows() {
                if ((this.Table.ChildRelations["dia_racha_max"] == null)) {
                    return new racha_maxRow[0];
                }
                else {
                    return ((racha_maxRow[])(this.GetChildRows(this.Table.ChildRelations["dia_racha_max"])));
                }
            }
            
            /// <summary>
            /// temperatura children through dia_temperatura. Each returned row can in turn list its
            /// dato rows with GetdatoRows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public temperaturaRow[] GettemperaturaRows() {
                if ((this.Table.ChildRelations["dia_temperatura"] == null)) {
                    return new temperaturaRow[0];
                }
                else {
                    return ((temperaturaRow[])(this.GetChildRows(this.Table.ChildRelations["dia_temperatura"])));
                }
            }
        }
    }
}
