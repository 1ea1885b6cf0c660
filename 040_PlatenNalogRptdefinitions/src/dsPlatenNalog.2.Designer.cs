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
    }
}

#pragma warning restore 1591
