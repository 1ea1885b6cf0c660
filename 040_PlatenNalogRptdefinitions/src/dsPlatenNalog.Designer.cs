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
        }
    }
}

#pragma warning restore 1591
