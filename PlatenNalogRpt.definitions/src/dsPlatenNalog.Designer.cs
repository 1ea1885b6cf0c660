namespace PlatenNalogRpt.definitions {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsPlatenNalog")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsPlatenNalog : global::System.Data.DataSet {
        
        private commonDataTable tablecommon;
        
        private logoDataTable tablelogo;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public dsPlatenNalog() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public commonDataTable common {
            get {
                return this.tablecommon;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public logoDataTable logo {
            get {
                return this.tablelogo;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            dsPlatenNalog cln = ((dsPlatenNalog)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.tablecommon = ((commonDataTable)(base.Tables["common"]));
            if ((this.tablecommon != null)) {
                this.tablecommon.InitVars();
            }
            this.tablelogo = ((logoDataTable)(base.Tables["logo"]));
            if ((this.tablelogo != null)) {
                this.tablelogo.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "dsPlatenNalog";
            this.Namespace = "http://tempuri.org/dsPlatenNalog.xsd";
            this.tablecommon = new commonDataTable();
            base.Tables.Add(this.tablecommon);
            this.tablelogo = new logoDataTable();
            base.Tables.Add(this.tablelogo);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            dsPlatenNalog ds = new dsPlatenNalog();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                return type;
            }
            xs.Add(dsSchema);
            return type;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void commonRowChangeEventHandler(object sender, commonRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class commonDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columngroup_time;
            
            private global::System.Data.DataColumn columndate;
            
            private global::System.Data.DataColumn columnbrand;
            
            private global::System.Data.DataColumn columnline;
            
            private global::System.Data.DataColumn columncar;
            
            private global::System.Data.DataColumn columnreg_num;
            
            private global::System.Data.DataColumn columngarage_num;
            
            private global::System.Data.DataColumn columnbox_id;
            
            private global::System.Data.DataColumn columnshift1_work_time;
            
            private global::System.Data.DataColumn columnshift1_organization_unit;
            
            private global::System.Data.DataColumn columnshift1_driver_name;
            
            private global::System.Data.DataColumn columnshift1_driver_num;
            
            private global::System.Data.DataColumn columnshift2_driver_num;
            
            private global::System.Data.DataColumn columnshift2_driver_name;
            
            private global::System.Data.DataColumn columnshift2_organization_unit;
            
            private global::System.Data.DataColumn columnshift2_work_time;
            
            private global::System.Data.DataColumn columnshift3_driver_num;
            
            private global::System.Data.DataColumn columnshift3_driver_name;
            
            private global::System.Data.DataColumn columnshift3_organization_unit;
            
            private global::System.Data.DataColumn columnshift3_work_time;
            
            private global::System.Data.DataColumn columnshift1_time1;
            
            private global::System.Data.DataColumn columnshift1_time2;
            
            private global::System.Data.DataColumn columnshift1_time3;
            
            private global::System.Data.DataColumn columnshift1_time4;
            
            private global::System.Data.DataColumn columnshift1_time5;
            
            private global::System.Data.DataColumn columnshift1_time6;
            
            private global::System.Data.DataColumn columnshift1_time7;
            
            private global::System.Data.DataColumn columnshift1_time8;
            
            private global::System.Data.DataColumn columnshift1_time9;
            
            private global::System.Data.DataColumn columnshift1_time10;
            
            private global::System.Data.DataColumn columnshift1_time11;
            
            private global::System.Data.DataColumn columnshift1_time12;
            
            private global::System.Data.DataColumn columnshift1_time13;
            
            private global::System.Data.DataColumn columnshift1_time14;
            
            private global::System.Data.DataColumn columnshift2_time1;
            
            private global::System.Data.DataColumn columnshift2_time2;
            
            private global::System.Data.DataColumn columnshift2_time3;
            
            private global::System.Data.DataColumn columnshift2_time4;
            
            private global::System.Data.DataColumn columnshift2_time5;
            
            private global::System.Data.DataColumn columnshift2_time6;
            
            private global::System.Data.DataColumn columnshift2_time7;
            
            private global::System.Data.DataColumn columnshift2_time8;
            
            private global::System.Data.DataColumn columnshift2_time9;
            
            private global::System.Data.DataColumn columnshift2_time10;
            
            private global::System.Data.DataColumn columnshift2_time11;
            
            private global::System.Data.DataColumn columnshift2_time12;
            
            private global::System.Data.DataColumn columnshift2_time13;
            
            private global::System.Data.DataColumn columnshift2_time14;
            
            private global::System.Data.DataColumn columnshift3_time1;
            
            private global::System.Data.DataColumn columnshift3_time2;
            
            private global::System.Data.DataColumn columnshift3_time3;
            
            private global::System.Data.DataColumn columnshift3_time4;
            
            private global::System.Data.DataColumn columnshift3_time5;
            
            private global::System.Data.DataColumn columnshift3_time6;
            
            private global::System.Data.DataColumn columnshift3_time7;
            
            private global::System.Data.DataColumn columnshift3_time8;
            
            private global::System.Data.DataColumn columnshift3_time9;
            
            private global::System.Data.DataColumn columnshift3_time10;
            
            private global::System.Data.DataColumn columnshift3_time11;
            
            private global::System.Data.DataColumn columnshift3_time12;
            
            private global::System.Data.DataColumn columnshift3_time13;
            
            private global::System.Data.DataColumn columnshift3_time14;
            
            private global::System.Data.DataColumn columnnalog_number;

            private global::System.Data.DataColumn columnshift1_time15;

            private global::System.Data.DataColumn columnshift1_time16;

            private global::System.Data.DataColumn columnshift1_time17;

            private global::System.Data.DataColumn columnshift1_time18;

            private global::System.Data.DataColumn columnshift1_time19;

            private global::System.Data.DataColumn columnshift1_time20;

            private global::System.Data.DataColumn columnshift1_time21;

            private global::System.Data.DataColumn columnshift1_time22;

            private global::System.Data.DataColumn columnshift1_time23;

            private global::System.Data.DataColumn columnshift1_time24;

            private global::System.Data.DataColumn columnshift2_time15;

            private global::System.Data.DataColumn columnshift2_time16;

            private global::System.Data.DataColumn columnshift2_time17;

            private global::System.Data.DataColumn columnshift2_time18;

            private global::System.Data.DataColumn columnshift2_time19;

            private global::System.Data.DataColumn columnshift2_time20;

            private global::System.Data.DataColumn columnshift2_time21;

            private global::System.Data.DataColumn columnshift2_time22;

            private global::System.Data.DataColumn columnshift2_time23;

            private global::System.Data.DataColumn columnshift2_time24;

            private global::System.Data.DataColumn columnshift3_time15;

            private global::System.Data.DataColumn columnshift3_time16;

            private global::System.Data.DataColumn columnshift3_time17;

            private global::System.Data.DataColumn columnshift3_time18;

            private global::System.Data.DataColumn columnshift3_time19;

            private global::System.Data.DataColumn columnshift3_time20;

            private global::System.Data.DataColumn columnshift3_time21;

            private global::System.Data.DataColumn columnshift3_time22;

            private global::System.Data.DataColumn columnshift3_time23;

            private global::System.Data.DataColumn columnshift3_time24;

            private global::System.Data.DataColumn columnshift1_time25;

            private global::System.Data.DataColumn columnshift1_time26;

            private global::System.Data.DataColumn columnshift2_time25;

            private global::System.Data.DataColumn columnshift2_time26;

            private global::System.Data.DataColumn columnshift3_time25;

            private global::System.Data.DataColumn columnshift3_time26;

            private global::System.Data.DataColumn columnovlasteno_lice;

            private global::System.Data.DataColumn columnotgovorno_lice;

            private global::System.Data.DataColumn columnstamp;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public commonDataTable() {
                this.TableName = "common";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn group_timeColumn {
                get {
                    return this.columngroup_time;
                }
            }


            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift2_time23Column {
                get {
                    return this.columnshift2_time23;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift2_time24Column {
                get {
                    return this.columnshift2_time24;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift3_time15Column {
                get {
                    return this.columnshift3_time15;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift3_time16Column {
                get {
                    return this.columnshift3_time16;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift3_time17Column {
                get {
                    return this.columnshift3_time17;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift3_time18Column {
                get {
                    return this.columnshift3_time18;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift3_time19Column {
                get {
                    return this.columnshift3_time19;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift3_time20Column {
                get {
                    return this.columnshift3_time20;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift3_time21Column {
                get {
                    return this.columnshift3_time21;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift3_time22Column {
                get {
                    return this.columnshift3_time22;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift3_time23Column {
                get {
                    return this.columnshift3_time23;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift3_time24Column {
                get {
                    return this.columnshift3_time24;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift1_time25Column {
                get {
                    return this.columnshift1_time25;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift1_time26Column {
                get {
                    return this.columnshift1_time26;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift2_time25Column {
                get {
                    return this.columnshift2_time25;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift2_time26Column {
                get {
                    return this.columnshift2_time26;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift3_time25Column {
                get {
                    return this.columnshift3_time25;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shift3_time26Column {
                get {
                    return this.columnshift3_time26;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ovlasteno_liceColumn {
                get {
                    return this.columnovlasteno_lice;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn otgovorno_liceColumn {
                get {
                    return this.columnotgovorno_lice;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stampColumn {
                get {
                    return this.columnstamp;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public commonRow this[int index] {
                get {
                    return ((commonRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event commonRowChangeEventHandler commonRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event commonRowChangeEventHandler commonRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event commonRowChangeEventHandler commonRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event commonRowChangeEventHandler commonRowDeleted;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddcommonRow(commonRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public commonRow AddcommonRow(int group_time, System.DateTime date, string brand, string line, string car, string reg_num, string garage_num, string box_id, string shift1_work_time, string shift1_organization_unit, string shift1_driver_name, string shift1_driver_num, string shift2_driver_num, string shift2_driver_name, string shift2_organization_unit, string shift2_work_time, string shift3_driver_num, string shift3_driver_name, string shift3_organization_unit, string shift3_work_time, string shift1_time1, string shift1_time2, string shift1_time3, string shift1_time4, string shift1_time5, string shift1_time6, string shift1_time7, string shift1_time8, string shift1_time9, string shift1_time10, string shift1_time11, string shift1_time12, string shift1_time13, string shift1_time14, string shift2_time1, string shift2_time2, string shift2_time3, string shift2_time4, string shift2_time5, string shift2_time6, string shift2_time7, string shift2_time8, string shift2_time9, string shift2_time10, string shift2_time11, string shift2_time12, string shift2_time13, string shift2_time14, string shift3_time1, string shift3_time2, string shift3_time3, string shift3_time4, string shift3_time5, string shift3_time6, string shift3_time7, string shift3_time8, string shift3_time9, string shift3_time10, string shift3_time11, string shift3_time12, string shift3_time13, string shift3_time14, string nalog_number, string shift1_time15, string shift1_time16, string shift1_time17, string shift1_time18, string shift1_time19, string shift1_time20, string shift1_time21, string shift1_time22, string shift1_time23, string shift1_time24, string shift2_time15, string shift2_time16, string shift2_time17, string shift2_time18, string shift2_time19, string shift2_time20, string shift2_time21, string shift2_time22, string shift2_time23, string shift2_time24, string shift3_time15, string shift3_time16, string shift3_time17, string shift3_time18, string shift3_time19, string shift3_time20, string shift3_time21, string shift3_time22, string shift3_time23, string shift3_time24, string shift1_time25, string shift1_time26, string shift2_time25, string shift2_time26, string shift3_time25, string shift3_time26, string ovlasteno_lice, string otgovorno_lice, byte[] stamp) {
                commonRow rowcommonRow = ((commonRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        group_time,
                        date,
                        brand,
                        line,
                        car,
                        reg_num,
                        garage_num,
                        box_id,
                        shift1_work_time,
                        shift1_organization_unit,
                        shift1_driver_name,
                        shift1_driver_num,
                        shift2_driver_num,
                        shift2_driver_name,
                        shift2_organization_unit,
                        shift2_work_time,
                        shift3_driver_num,
                        shift3_driver_name,
                        shift3_organization_unit,
                        shift3_work_time,
                        shift1_time1,
                        shift1_time2,
                        shift1_time3,
                        shift1_time4,
                        shift1_time5,
                        shift1_time6,
                        shift1_time7,
                        shift1_time8,
                        shift1_time9,
                        shift1_time10,
                        shift1_time11,
                        shift1_time12,
                        shift1_time13,
                        shift1_time14,
                        shift2_time1,
                        shift2_time2,
                        shift2_time3,
                        shift2_time4,
                        shift2_time5,
                        shift2_time6,
                        shift2_time7,
                        shift2_time8,
                        shift2_time9,
                        shift2_time10,
                        shift2_time11,
                        shift2_time12,
                        shift2_time13,
                        shift2_time14,
                        shift3_time1,
                        shift3_time2,
                        shift3_time3,
                        shift3_time4,
                        shift3_time5,
                        shift3_time6,
                        shift3_time7,
                        shift3_time8,
                        shift3_time9,
                        shift3_time10,
                        shift3_time11,
                        shift3_time12,
                        shift3_time13,
                        shift3_time14,
                        nalog_number,
                        shift1_time15,
                        shift1_time16,
                        shift1_time17,
                        shift1_time18,
                        shift1_time19,
                        shift1_time20,
                        shift1_time21,
                        shift1_time22,
                        shift1_time23,
                        shift1_time24,
                        shift2_time15,
                        shift2_time16,
                        shift2_time17,
                        shift2_time18,
                        shift2_time19,
                        shift2_time20,
                        shift2_time21,
                        shift2_time22,
                        shift2_time23,
                        shift2_time24,
                        shift3_time15,
                        shift3_time16,
                        shift3_time17,
                        shift3_time18,
                        shift3_time19,
                        shift3_time20,
                        shift3_time21,
                        shift3_time22,
                        shift3_time23,
                        shift3_time24,
                        shift1_time25,
                        shift1_time26,
                        shift2_time25,
                        shift2_time26,
                        shift3_time25,
                        shift3_time26,
                        ovlasteno_lice,
                        otgovorno_lice,
                        stamp};
                rowcommonRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowcommonRow);
                return rowcommonRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                commonDataTable cln = ((commonDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new commonDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columngroup_time = base.Columns["group_time"];
                this.columndate = base.Columns["date"];
                this.columnbrand = base.Columns["brand"];
                this.columnline = base.Columns["line"];
                this.columncar = base.Columns["car"];
                this.columnreg_num = base.Columns["reg_num"];
                this.columngarage_num = base.Columns["garage_num"];
                this.columnbox_id = base.Columns["box_id"];
                this.columnshift1_work_time = base.Columns["shift1_work_time"];
                this.columnshift1_organization_unit = base.Columns["shift1_organization_unit"];
                this.columnshift1_driver_name = base.Columns["shift1_driver_name"];
                this.columnshift1_driver_num = base.Columns["shift1_driver_num"];
                this.columnshift2_driver_num = base.Columns["shift2_driver_num"];
                this.columnshift2_driver_name = base.Columns["shift2_driver_name"];
                this.columnshift2_organization_unit = base.Columns["shift2_organization_unit"];
                this.columnshift2_work_time = base.Columns["shift2_work_time"];
                this.columnshift3_driver_num = base.Columns["shift3_driver_num"];
                this.columnshift3_driver_name = base.Columns["shift3_driver_name"];
                this.columnshift3_organization_unit = base.Columns["shift3_organization_unit"];
                this.columnshift3_work_time = base.Columns["shift3_work_time"];
                this.columnshift1_time1 = base.Columns["shift1_time1"];
                this.columnshift1_time2 = base.Columns["shift1_time2"];
                this.columnshift1_time3 = base.Columns["shift1_time3"];
                this.columnshift1_time4 = base.Columns["shift1_time4"];
                this.columnshift1_time5 = base.Columns["shift1_time5"];
                this.columnshift1_time6 = base.Columns["shift1_time6"];
                this.columnshift1_time7 = base.Columns["shift1_time7"];
                this.columnshift1_time8 = base.Columns["shift1_time8"];
                this.columnshift1_time9 = base.Columns["shift1_time9"];
                this.columnshift1_time10 = base.Columns["shift1_time10"];
                this.columnshift1_time11 = base.Columns["shift1_time11"];
                this.columnshift1_time12 = base.Columns["shift1_time12"];
                this.columnshift1_time13 = base.Columns["shift1_time13"];
                this.columnshift1_time14 = base.Columns["shift1_time14"];
                this.columnshift2_time1 = base.Columns["shift2_time1"];
                this.columnshift2_time2 = base.Columns["shift2_time2"];
                this.columnshift2_time3 = base.Columns["shift2_time3"];
                this.columnshift2_time4 = base.Columns["shift2_time4"];
                this.columnshift2_time5 = base.Columns["shift2_time5"];
                this.columnshift2_time6 = base.Columns["shift2_time6"];
                this.columnshift2_time7 = base.Columns["shift2_time7"];
                this.columnshift2_time8 = base.Columns["shift2_time8"];
                this.columnshift2_time9 = base.Columns["shift2_time9"];
                this.columnshift2_time10 = base.Columns["shift2_time10"];
                this.columnshift2_time11 = base.Columns["shift2_time11"];
                this.columnshift2_time12 = base.Columns["shift2_time12"];
                this.columnshift2_time13 = base.Columns["shift2_time13"];
                this.columnshift2_time14 = base.Columns["shift2_time14"];
                this.columnshift3_time1 = base.Columns["shift3_time1"];
                this.columnshift3_time2 = base.Columns["shift3_time2"];
                this.columnshift3_time3 = base.Columns["shift3_time3"];
                this.columnshift3_time4 = base.Columns["shift3_time4"];
                this.columnshift3_time5 = base.Columns["shift3_time5"];
                this.columnshift3_time6 = base.Columns["shift3_time6"];
                this.columnshift3_time7 = base.Columns["shift3_time7"];
                this.columnshift3_time8 = base.Columns["shift3_time8"];
                this.columnshift3_time9 = base.Columns["shift3_time9"];
                this.columnshift3_time10 = base.Columns["shift3_time10"];
                this.columnshift3_time11 = base.Columns["shift3_time11"];
                this.columnshift3_time12 = base.Columns["shift3_time12"];
                this.columnshift3_time13 = base.Columns["shift3_time13"];
                this.columnshift3_time14 = base.Columns["shift3_time14"];
                this.columnnalog_number = base.Columns["nalog_number"];
                this.columnshift1_time15 = base.Columns["shift1_time15"];
                this.columnshift1_time16 = base.Columns["shift1_time16"];
                this.columnshift1_time17 = base.Columns["shift1_time17"];
                this.columnshift1_time18 = base.Columns["shift1_time18"];
                this.columnshift1_time19 = base.Columns["shift1_time19"];
                this.columnshift1_time20 = base.Columns["shift1_time20"];
                this.columnshift1_time21 = base.Columns["shift1_time21"];
                this.columnshift1_time22 = base.Columns["shift1_time22"];
                this.columnshift1_time23 = base.Columns["shift1_time23"];
                this.columnshift1_time24 = base.Columns["shift1_time24"];
                this.columnshift2_time15 = base.Columns["shift2_time15"];
                this.columnshift2_time16 = base.Columns["shift2_time16"];
                this.columnshift2_time17 = base.Columns["shift2_time17"];
                this.columnshift2_time18 = base.Columns["shift2_time18"];
                this.columnshift2_time19 = base.Columns["shift2_time19"];
                this.columnshift2_time20 = base.Columns["shift2_time20"];
                this.columnshift2_time21 = base.Columns["shift2_time21"];
                this.columnshift2_time22 = base.Columns["shift2_time22"];
                this.columnshift2_time23 = base.Columns["shift2_time23"];
                this.columnshift2_time24 = base.Columns["shift2_time24"];
                this.columnshift3_time15 = base.Columns["shift3_time15"];
                this.columnshift3_time16 = base.Columns["shift3_time16"];
                this.columnshift3_time17 = base.Columns["shift3_time17"];
                this.columnshift3_time18 = base.Columns["shift3_time18"];
                this.columnshift3_time19 = base.Columns["shift3_time19"];
                this.columnshift3_time20 = base.Columns["shift3_time20"];
                this.columnshift3_time21 = base.Columns["shift3_time21"];
                this.columnshift3_time22 = base.Columns["shift3_time22"];
                this.columnshift3_time23 = base.Columns["shift3_time23"];
                this.columnshift3_time24 = base.Columns["shift3_time24"];
                this.columnshift1_time25 = base.Columns["shift1_time25"];
                this.columnshift1_time26 = base.Columns["shift1_time26"];
                this.columnshift2_time25 = base.Columns["shift2_time25"];
                this.columnshift2_time26 = base.Columns["shift2_time26"];
                this.columnshift3_time25 = base.Columns["shift3_time25"];
                this.columnshift3_time26 = base.Columns["shift3_time26"];
                this.columnovlasteno_lice = base.Columns["ovlasteno_lice"];
                this.columnotgovorno_lice = base.Columns["otgovorno_lice"];
                this.columnstamp = base.Columns["stamp"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columngroup_time = new global::System.Data.DataColumn("group_time", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroup_time);
                this.columndate = new global::System.Data.DataColumn("date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate);
                this.columnbrand = new global::System.Data.DataColumn("brand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbrand);
                this.columnline = new global::System.Data.DataColumn("line", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnline);
                this.columncar = new global::System.Data.DataColumn("car", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncar);
                this.columnreg_num = new global::System.Data.DataColumn("reg_num", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreg_num);
                this.columngarage_num = new global::System.Data.DataColumn("garage_num", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngarage_num);
                this.columnbox_id = new global::System.Data.DataColumn("box_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbox_id);
                this.columnshift1_work_time = new global::System.Data.DataColumn("shift1_work_time", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_work_time);
                this.columnshift1_organization_unit = new global::System.Data.DataColumn("shift1_organization_unit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_organization_unit);
                this.columnshift1_driver_name = new global::System.Data.DataColumn("shift1_driver_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_driver_name);
                this.columnshift1_driver_num = new global::System.Data.DataColumn("shift1_driver_num", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_driver_num);
                this.columnshift2_driver_num = new global::System.Data.DataColumn("shift2_driver_num", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_driver_num);
                this.columnshift2_driver_name = new global::System.Data.DataColumn("shift2_driver_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_driver_name);
                this.columnshift2_organization_unit = new global::System.Data.DataColumn("shift2_organization_unit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_organization_unit);
                this.columnshift2_work_time = new global::System.Data.DataColumn("shift2_work_time", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_work_time);
                this.columnshift3_driver_num = new global::System.Data.DataColumn("shift3_driver_num", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_driver_num);
                this.columnshift3_driver_name = new global::System.Data.DataColumn("shift3_driver_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_driver_name);
                this.columnshift3_organization_unit = new global::System.Data.DataColumn("shift3_organization_unit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_organization_unit);
                this.columnshift3_work_time = new global::System.Data.DataColumn("shift3_work_time", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_work_time);
                this.columnshift1_time1 = new global::System.Data.DataColumn("shift1_time1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time1);
                this.columnshift1_time2 = new global::System.Data.DataColumn("shift1_time2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time2);
                this.columnshift1_time3 = new global::System.Data.DataColumn("shift1_time3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time3);
                this.columnshift1_time4 = new global::System.Data.DataColumn("shift1_time4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time4);
                this.columnshift1_time5 = new global::System.Data.DataColumn("shift1_time5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time5);
                this.columnshift1_time6 = new global::System.Data.DataColumn("shift1_time6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time6);
                this.columnshift1_time7 = new global::System.Data.DataColumn("shift1_time7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time7);
                this.columnshift1_time8 = new global::System.Data.DataColumn("shift1_time8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time8);
                this.columnshift1_time9 = new global::System.Data.DataColumn("shift1_time9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time9);
                this.columnshift1_time10 = new global::System.Data.DataColumn("shift1_time10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time10);
                this.columnshift1_time11 = new global::System.Data.DataColumn("shift1_time11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time11);
                this.columnshift1_time12 = new global::System.Data.DataColumn("shift1_time12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time12);
                this.columnshift1_time13 = new global::System.Data.DataColumn("shift1_time13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time13);
                this.columnshift1_time14 = new global::System.Data.DataColumn("shift1_time14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time14);
                this.columnshift2_time1 = new global::System.Data.DataColumn("shift2_time1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time1);
                this.columnshift2_time2 = new global::System.Data.DataColumn("shift2_time2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time2);
                this.columnshift2_time3 = new global::System.Data.DataColumn("shift2_time3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time3);
                this.columnshift2_time4 = new global::System.Data.DataColumn("shift2_time4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time4);
                this.columnshift2_time5 = new global::System.Data.DataColumn("shift2_time5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time5);
                this.columnshift2_time6 = new global::System.Data.DataColumn("shift2_time6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time6);
                this.columnshift2_time7 = new global::System.Data.DataColumn("shift2_time7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time7);
                this.columnshift2_time8 = new global::System.Data.DataColumn("shift2_time8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time8);
                this.columnshift2_time9 = new global::System.Data.DataColumn("shift2_time9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time9);
                this.columnshift2_time10 = new global::System.Data.DataColumn("shift2_time10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time10);
                this.columnshift2_time11 = new global::System.Data.DataColumn("shift2_time11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time11);
                this.columnshift2_time12 = new global::System.Data.DataColumn("shift2_time12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time12);
                this.columnshift2_time13 = new global::System.Data.DataColumn("shift2_time13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time13);
                this.columnshift2_time14 = new global::System.Data.DataColumn("shift2_time14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time14);
                this.columnshift3_time1 = new global::System.Data.DataColumn("shift3_time1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time1);
                this.columnshift3_time2 = new global::System.Data.DataColumn("shift3_time2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time2);
                this.columnshift3_time3 = new global::System.Data.DataColumn("shift3_time3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time3);
                this.columnshift3_time4 = new global::System.Data.DataColumn("shift3_time4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time4);
                this.columnshift3_time5 = new global::System.Data.DataColumn("shift3_time5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time5);
                this.columnshift3_time6 = new global::System.Data.DataColumn("shift3_time6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time6);
                this.columnshift3_time7 = new global::System.Data.DataColumn("shift3_time7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time7);
                this.columnshift3_time8 = new global::System.Data.DataColumn("shift3_time8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time8);
                this.columnshift3_time9 = new global::System.Data.DataColumn("shift3_time9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time9);
                this.columnshift3_time10 = new global::System.Data.DataColumn("shift3_time10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time10);
                this.columnshift3_time11 = new global::System.Data.DataColumn("shift3_time11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time11);
                this.columnshift3_time12 = new global::System.Data.DataColumn("shift3_time12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time12);
                this.columnshift3_time13 = new global::System.Data.DataColumn("shift3_time13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time13);
                this.columnshift3_time14 = new global::System.Data.DataColumn("shift3_time14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time14);
                this.columnnalog_number = new global::System.Data.DataColumn("nalog_number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnalog_number);
                this.columnshift1_time15 = new global::System.Data.DataColumn("shift1_time15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time15);
                this.columnshift1_time16 = new global::System.Data.DataColumn("shift1_time16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time16);
                this.columnshift1_time17 = new global::System.Data.DataColumn("shift1_time17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time17);
                this.columnshift1_time18 = new global::System.Data.DataColumn("shift1_time18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time18);
                this.columnshift1_time19 = new global::System.Data.DataColumn("shift1_time19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time19);
                this.columnshift1_time20 = new global::System.Data.DataColumn("shift1_time20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time20);
                this.columnshift1_time21 = new global::System.Data.DataColumn("shift1_time21", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time21);
                this.columnshift1_time22 = new global::System.Data.DataColumn("shift1_time22", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time22);
                this.columnshift1_time23 = new global::System.Data.DataColumn("shift1_time23", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time23);
                this.columnshift1_time24 = new global::System.Data.DataColumn("shift1_time24", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time24);
                this.columnshift2_time15 = new global::System.Data.DataColumn("shift2_time15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time15);
                this.columnshift2_time16 = new global::System.Data.DataColumn("shift2_time16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time16);
                this.columnshift2_time17 = new global::System.Data.DataColumn("shift2_time17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time17);
                this.columnshift2_time18 = new global::System.Data.DataColumn("shift2_time18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time18);
                this.columnshift2_time19 = new global::System.Data.DataColumn("shift2_time19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time19);
                this.columnshift2_time20 = new global::System.Data.DataColumn("shift2_time20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time20);
                this.columnshift2_time21 = new global::System.Data.DataColumn("shift2_time21", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time21);
                this.columnshift2_time22 = new global::System.Data.DataColumn("shift2_time22", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time22);
                this.columnshift2_time23 = new global::System.Data.DataColumn("shift2_time23", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time23);
                this.columnshift2_time24 = new global::System.Data.DataColumn("shift2_time24", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time24);
                this.columnshift3_time15 = new global::System.Data.DataColumn("shift3_time15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time15);
                this.columnshift3_time16 = new global::System.Data.DataColumn("shift3_time16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time16);
                this.columnshift3_time17 = new global::System.Data.DataColumn("shift3_time17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time17);
                this.columnshift3_time18 = new global::System.Data.DataColumn("shift3_time18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time18);
                this.columnshift3_time19 = new global::System.Data.DataColumn("shift3_time19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time19);
                this.columnshift3_time20 = new global::System.Data.DataColumn("shift3_time20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time20);
                this.columnshift3_time21 = new global::System.Data.DataColumn("shift3_time21", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time21);
                this.columnshift3_time22 = new global::System.Data.DataColumn("shift3_time22", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time22);
                this.columnshift3_time23 = new global::System.Data.DataColumn("shift3_time23", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time23);
                this.columnshift3_time24 = new global::System.Data.DataColumn("shift3_time24", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time24);
                this.columnshift1_time25 = new global::System.Data.DataColumn("shift1_time25", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time25);
                this.columnshift1_time26 = new global::System.Data.DataColumn("shift1_time26", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift1_time26);
                this.columnshift2_time25 = new global::System.Data.DataColumn("shift2_time25", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time25);
                this.columnshift2_time26 = new global::System.Data.DataColumn("shift2_time26", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift2_time26);
                this.columnshift3_time25 = new global::System.Data.DataColumn("shift3_time25", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time25);
                this.columnshift3_time26 = new global::System.Data.DataColumn("shift3_time26", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshift3_time26);
                this.columnovlasteno_lice = new global::System.Data.DataColumn("ovlasteno_lice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnovlasteno_lice);
                this.columnotgovorno_lice = new global::System.Data.DataColumn("otgovorno_lice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnotgovorno_lice);
                this.columnstamp = new global::System.Data.DataColumn("stamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstamp);
                this.columngroup_time.Caption = "period";
                this.columnshift1_work_time.Caption = "work_time";
                this.columnshift1_organization_unit.Caption = "pek";
                this.columnshift1_driver_name.Caption = "run";
                this.columnshift1_driver_num.Caption = "regnum";
                this.columnshift2_driver_num.Caption = "regnum";
                this.columnshift2_driver_name.Caption = "run";
                this.columnshift2_organization_unit.Caption = "pek";
                this.columnshift2_work_time.Caption = "work_time";
                this.columnshift3_driver_num.Caption = "regnum";
                this.columnshift3_driver_name.Caption = "run";
                this.columnshift3_organization_unit.Caption = "pek";
                this.columnshift3_work_time.Caption = "work_time";
                this.columnshift1_time2.Caption = "shift1_time1";
                this.columnshift1_time3.Caption = "shift1_time1";
                this.columnshift1_time4.Caption = "shift1_time1";
                this.columnshift1_time5.Caption = "shift1_time1";
                this.columnshift1_time6.Caption = "shift1_time1";
                this.columnshift1_time7.Caption = "shift1_time1";
                this.columnshift1_time8.Caption = "shift1_time1";
                this.columnshift1_time9.Caption = "shift1_time1";
                this.columnshift1_time10.Caption = "shift1_time1";
                this.columnshift1_time11.Caption = "shift1_time1";
                this.columnshift1_time12.Caption = "shift1_time1";
                this.columnshift1_time13.Caption = "shift1_time1";
                this.columnshift2_time1.Caption = "shift1_time1";
                this.columnshift2_time2.Caption = "shift1_time1";
                this.columnshift2_time3.Caption = "shift1_time1";
                this.columnshift2_time4.Caption = "shift1_time1";
                this.columnshift2_time5.Caption = "shift1_time1";
                this.columnshift2_time6.Caption = "shift1_time1";
                this.columnshift2_time7.Caption = "shift1_time1";
                this.columnshift2_time8.Caption = "shift1_time1";
                this.columnshift2_time9.Caption = "shift1_time1";
                this.columnshift2_time10.Caption = "shift1_time1";
                this.columnshift2_time11.Caption = "shift1_time1";
                this.columnshift2_time12.Caption = "shift1_time1";
                this.columnshift2_time13.Caption = "shift1_time1";
                this.columnshift2_time14.Caption = "shift1_time1";
                this.columnshift3_time1.Caption = "shift1_time1";
                this.columnshift3_time2.Caption = "shift1_time1";
                this.columnshift3_time3.Caption = "shift1_time1";
                this.columnshift3_time4.Caption = "shift1_time1";
                this.columnshift3_time5.Caption = "shift1_time1";
                this.columnshift3_time6.Caption = "shift1_time1";
                this.columnshift3_time7.Caption = "shift1_time1";
                this.columnshift3_time8.Caption = "shift1_time1";
                this.columnshift3_time9.Caption = "shift1_time1";
                this.columnshift3_time10.Caption = "shift1_time1";
                this.columnshift3_time11.Caption = "shift1_time1";
                this.columnshift3_time12.Caption = "shift1_time1";
                this.columnshift3_time13.Caption = "shift1_time1";
                this.columnshift3_time14.Caption = "shift1_time1";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public commonRow NewcommonRow() {
                return ((commonRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new commonRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(commonRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.commonRowChanged != null)) {
                    this.commonRowChanged(this, new commonRowChangeEvent(((commonRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.commonRowChanging != null)) {
                    this.commonRowChanging(this, new commonRowChangeEvent(((commonRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.commonRowDeleted != null)) {
                    this.commonRowDeleted(this, new commonRowChangeEvent(((commonRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.commonRowDeleting != null)) {
                    this.commonRowDeleting(this, new commonRowChangeEvent(((commonRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemovecommonRow(commonRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsPlatenNalog ds = new dsPlatenNalog();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "commonDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class logoDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnMainLogo;
            
            private global::System.Data.DataColumn columnCustomLogo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public logoDataTable() {
                this.TableName = "logo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MainLogoColumn {
                get {
                    return this.columnMainLogo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CustomLogoColumn {
                get {
                    return this.columnCustomLogo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                logoDataTable cln = ((logoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnMainLogo = base.Columns["MainLogo"];
                this.columnCustomLogo = base.Columns["CustomLogo"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnMainLogo = new global::System.Data.DataColumn("MainLogo", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMainLogo);
                this.columnCustomLogo = new global::System.Data.DataColumn("CustomLogo", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomLogo);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new logoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(logoRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class logoRow : global::System.Data.DataRow {
            
            private logoDataTable tablelogo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal logoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablelogo = ((logoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte[] MainLogo {
                get {
                    try {
                        return ((byte[])(this[this.tablelogo.MainLogoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainLogo\' in table \'logo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablelogo.MainLogoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public byte[] CustomLogo {
                get {
                    try {
                        return ((byte[])(this[this.tablelogo.CustomLogoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomLogo\' in table \'logo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablelogo.CustomLogoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsMainLogoNull() {
                return this.IsNull(this.tablelogo.MainLogoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetMainLogoNull() {
                this[this.tablelogo.MainLogoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsCustomLogoNull() {
                return this.IsNull(this.tablelogo.CustomLogoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetCustomLogoNull() {
                this[this.tablelogo.CustomLogoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class commonRow : global::System.Data.DataRow {
            
            private commonDataTable tablecommon;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal commonRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecommon = ((commonDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int group_time {
                get {
                    try {
                        return ((int)(this[this.tablecommon.group_timeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'group_time\' in table \'common\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecommon.group_timeColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class commonRowChangeEvent : global::System.EventArgs {
            
            private commonRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public commonRowChangeEvent(commonRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public commonRow Row {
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
    }
}

#pragma warning restore 1591
