namespace DORDANOR
{
    public partial class PluForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PluForm));
            this.validToolStripButton.Image = global::DORDANOR.Properties.Resources.Checkbox;
            resources.ApplyResources(this.validToolStripButton, "validToolStripButton");
            this.validToolStripButton.Name = "validToolStripButton";
            this.validToolStripButton.Click += new System.EventHandler(this.validToolStripButton_Click);
            resources.ApplyResources(this.P0_TMSFile_toolStripButton, "P0_TMSFile_toolStripButton");
            this.P0_TMSFile_toolStripButton.Name = "P0_TMSFile_toolStripButton";
            this.P0_TMSFile_toolStripButton.Click += new System.EventHandler(this.P0_TMSFile_toolStripButton_Click);
            resources.ApplyResources(this.P0_Ethernet_toolStripButton, "P0_Ethernet_toolStripButton");
            this.P0_Ethernet_toolStripButton.Name = "P0_Ethernet_toolStripButton";
            this.P0_Ethernet_toolStripButton.Click += new System.EventHandler(this.P0_Ethernet_toolStripButton_Click);
            // 
            // custom1TableAdapter
            // 
            this.custom1TableAdapter.ClearBeforeFill = true;
            // 
            // custom2TableAdapter
            // 
            this.custom2TableAdapter.ClearBeforeFill = true;
            // 
            // custom3TableAdapter
            // 
            this.custom3TableAdapter.ClearBeforeFill = true;
            // 
            // custom4TableAdapter
            // 
            this.custom4TableAdapter.ClearBeforeFill = true;
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            // 
            // timer_savetick
            // 
            this.timer_savetick.Interval = 2000;
            this.timer_savetick.Tick += new System.EventHandler(this.timer_savetick_Tick);
            // 
            // ssp4BindingSource
            // 
            this.ssp4BindingSource.DataSource = this.dordaNorDataSet;
            this.ssp4BindingSource.Position = 0;
            // 
            // ssp3BindingSource
            // 
            this.ssp3BindingSource.DataSource = this.dordaNorDataSet;
            this.ssp3BindingSource.Position = 0;
            // 
            // ssp2BindingSource
            // 
            this.ssp2BindingSource.DataSource = this.dordaNorDataSet;
            this.ssp2BindingSource.Position = 0;
            // 
            // ssp1BindingSource
            // 
            this.ssp1BindingSource.DataSource = this.dordaNorDataSet;
            this.ssp1BindingSource.Position = 0;
            // 
            // pLUTableAdapter
            // 
            this.pLUTableAdapter.ClearBeforeFill = true;
            // 
            // classTableAdapter
            // 
            this.classTableAdapter.ClearBeforeFill = true;
            //
            // labelTableAdapter
            //
            this.labelTableAdapter.ClearBeforeFill = true;
            //
            // barcodeTableAdapter
            //
            this.barcodeTableAdapter.ClearBeforeFill = true;
            // 
            // classFilterBindingSource
            // 
            this.classFilterBindingSource.DataMember = "Class";
            this.classFilterBindingSource.DataSource = this.dordaNorDataSet;
            // 
            // aifTableAdapter
            // 
            this.aifTableAdapter.ClearBeforeFill = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.pLUBindingNavigator);
            this.Name = "PluForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PluForm_FormClosing);
            this.Load += new System.EventHandler(this.PluForm_Load);
            this.Leave += new System.EventHandler(this.PluForm_Leave);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pLUDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordaNorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLU_TaxTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitmapBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.basicPage.ResumeLayout(false);
            this.Basic_TableLayoutPanel.ResumeLayout(false);
            this.Basic_TableLayoutPanel.PerformLayout();
            this.Basic_Unit_Panel.ResumeLayout(false);
            this.Basic_Unit_Panel.PerformLayout();
            this.Basic_Class_Panel.ResumeLayout(false);
            this.Basic_Class_Panel.PerformLayout();
            this.Basic_Fix1_Panel.ResumeLayout(false);
            this.Basic_Fix1_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tareNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlagValue_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUIDNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Flag_NumericUpDown)).EndInit();
            this.Basic_Measure_Panel.ResumeLayout(false);
            this.Basic_Measure_Panel.PerformLayout();
            this.Basic_Fix3_Panel.ResumeLayout(false);
            this.Basic_Fix3_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceNumericUpDown)).EndInit();
            this.Basic_Tare_Panel.ResumeLayout(false);
            this.Basic_Tare_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tare_Pos_NumericUpDown)).EndInit();
            this.Basic_TarePencent_Panel.ResumeLayout(false);
            this.Basic_TarePencent_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TarePencent_Pos_NumericUpDown)).EndInit();
            this.Basic_FixedWeight_Panel.ResumeLayout(false);
            this.Basic_FixedWeight_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FixedWeight_Pos_NumericUpDown)).EndInit();
            this.Basic_ItemCode_Panel.ResumeLayout(false);
            this.Basic_ItemCode_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remarkNumericUpDown)).EndInit();
            this.Basic_ALPHA_Panel.ResumeLayout(false);
            this.Basic_ALPHA_Panel.PerformLayout();
            this.Basic_TaxRate_Panel.ResumeLayout(false);
            this.Basic_TaxRate_Panel.PerformLayout();
            this.Basic_SSP1_Panel.ResumeLayout(false);
            this.Basic_SSP1_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue1NumericUpDown)).EndInit();
            this.Basic_SType_Panel.ResumeLayout(false);
            this.Basic_SType_Panel.PerformLayout();
            this.Basic_TaxType_Panel.ResumeLayout(false);
            this.Basic_TaxType_Panel.PerformLayout();
            this.Basic_SSP4_Panel.ResumeLayout(false);
            this.Basic_SSP4_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue4NumericUpDown)).EndInit();
            this.Basic_SSP3_Panel.ResumeLayout(false);
            this.Basic_SSP3_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue3NumericUpDown)).EndInit();
            this.Basic_SSP2_Panel.ResumeLayout(false);
            this.Basic_SSP2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sspValue2NumericUpDown)).EndInit();
            this.Basic_Index_Panel.ResumeLayout(false);
            this.Basic_Index_Panel.PerformLayout();
            this.Basic_SaveAsWeight_Panel.ResumeLayout(false);
            this.Basic_SaveAsWeight_Panel.PerformLayout();
            this.Basic_Cost_Panel.ResumeLayout(false);
            this.Basic_Cost_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costNumericUpDown)).EndInit();
            this.Basic_IndexPlus_Panel.ResumeLayout(false);
            this.Basic_IndexPlus_Panel.PerformLayout();
            this.Basic_State_Panel.ResumeLayout(false);
            this.Basic_State_Panel.PerformLayout();
            this.labelPage.ResumeLayout(false);
            this.Print_TableLayoutPanel.ResumeLayout(false);
            this.Print_Bill1_Panel.ResumeLayout(false);
            this.Print_Bill1_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barF1NumericUpDown)).EndInit();
            this.Print_Bill2_Panel.ResumeLayout(false);
            this.Print_Bill2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barF2NumericUpDown)).EndInit();
            this.Print_Bitmap_Panel.ResumeLayout(false);
            this.Print_Bitmap_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bitmapBindingSource)).EndInit();
            this.textPage.ResumeLayout(false);
            this.Text_TableLayoutPanel.ResumeLayout(false);
            this.Text_1_Panel.ResumeLayout(false);
            this.Text_1_Panel.PerformLayout();
            this.Text_2_Panel.ResumeLayout(false);
            this.Text_2_Panel.PerformLayout();
            this.Text_3_Panel.ResumeLayout(false);
            this.Text_3_Panel.PerformLayout();
            this.Text_4_Panel.ResumeLayout(false);
            this.Text_4_Panel.PerformLayout();
            this.Text_5_Panel.ResumeLayout(false);
            this.Text_5_Panel.PerformLayout();
            this.Text_6_Panel.ResumeLayout(false);
            this.Text_6_Panel.PerformLayout();
            this.Text_7_Panel.ResumeLayout(false);
            this.Text_7_Panel.PerformLayout();
            this.timePage.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.Time_TimeSD_1_Panel.ResumeLayout(false);
            this.Time_TimeSD_1_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSDateBindingSource1)).EndInit();
            this.Time_TimeST_1_Panel.ResumeLayout(false);
            this.Time_TimeST_1_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSTimeBindingSource1)).EndInit();
            this.Time_TimePD_1_Panel.ResumeLayout(false);
            this.Time_TimePD_1_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSDateBindingSource2)).EndInit();
            this.Time_TimePT_1_Panel.ResumeLayout(false);
            this.Time_TimePT_1_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSTimeBindingSource2)).EndInit();
            this.Time_TimeUD_1_Panel.ResumeLayout(false);
            this.Time_TimeUD_1_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUPSDateBindingSource3)).EndInit();
            this.Time_TimeSD_2_Panel.ResumeLayout(false);
            this.Time_TimeSD_2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_SDNumericUpDown)).EndInit();
            this.Time_TimeST_2_Panel.ResumeLayout(false);
            this.Time_TimeST_2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_ST_HNumericUpDown)).EndInit();
            this.Time_TimePD_2_Panel.ResumeLayout(false);
            this.Time_TimePD_2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_PDNumericUpDown)).EndInit();
            this.Time_TimePT_2_Panel.ResumeLayout(false);
            this.Time_TimePT_2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_PT_HNumericUpDown)).EndInit();
            this.Time_TimeUD_2_Panel.ResumeLayout(false);
            this.Time_TimeUD_2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_UDNumericUpDown)).EndInit();
            this.discountPage.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.MD_Data_Panel.ResumeLayout(false);
            this.MD_Data_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dF_DNNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dF_UNNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDFUBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDFDBindingSource)).EndInit();
            this.AD1_Sort_Panel.ResumeLayout(false);
            this.AD1_Sort_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDASortBindingSource1)).EndInit();
            this.AD1_Data_Panel.ResumeLayout(false);
            this.AD1_Data_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_Day_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_VF_High_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_VF_Low_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD1_Data_NumericUpDown)).EndInit();
            this.AD2_Sort_Panel.ResumeLayout(false);
            this.AD2_Sort_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDASortBindingSource2)).EndInit();
            this.AD2_Data_Panel.ResumeLayout(false);
            this.AD2_Data_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_Day_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_VF_High_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_VF_Low_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD2_Data_NumericUpDown)).EndInit();
            this.AD3_Sort_Panel.ResumeLayout(false);
            this.AD3_Sort_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDASortBindingSource3)).EndInit();
            this.AD3_Data_Panel.ResumeLayout(false);
            this.AD3_Data_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_Day_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_VF_High_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_VF_Low_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD3_Data_NumericUpDown)).EndInit();
            this.AD4_Sort_Panel.ResumeLayout(false);
            this.AD4_Sort_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUDASortBindingSource4)).EndInit();
            this.AD4_Data_Panel.ResumeLayout(false);
            this.AD4_Data_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_Day_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_VF_High_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_VF_Low_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AD4_Data_NumericUpDown)).EndInit();
            this.MD_Sort_Panel.ResumeLayout(false);
            this.MD_Sort_Panel.PerformLayout();
            this.posPage.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.POS_Picture_Panel.ResumeLayout(false);
            this.POS_Picture_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture_PictureBox)).EndInit();
            this.POS_AI_Panel.ResumeLayout(false);
            this.POS_AI_Panel.PerformLayout();
            this.lvlPage.ResumeLayout(false);
            this.lvlPage.PerformLayout();
            this.Lvl_TableLayoutPanel.ResumeLayout(false);
            this.Lvl_TableLayoutPanel.PerformLayout();
            this.Lvl_Price_Panel.ResumeLayout(false);
            this.Lvl_Price_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_Price_NumericUpDown)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.Lvl_MD_Data_Panel.ResumeLayout(false);
            this.Lvl_MD_Data_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_dF_DNNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_dF_UNNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLULvlDFUBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLULvlDFDBindingSource)).EndInit();
            this.Lvl_AD1_Sort_Panel.ResumeLayout(false);
            this.Lvl_AD1_Sort_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLULvlDASortBindingSource1)).EndInit();
            this.Lvl_AD1_Data_Panel.ResumeLayout(false);
            this.Lvl_AD1_Data_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD1_Day_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD1_VF_High_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD1_VF_Low_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD1_Data_NumericUpDown)).EndInit();
            this.Lvl_AD2_Sort_Panel.ResumeLayout(false);
            this.Lvl_AD2_Sort_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLULvlDASortBindingSource2)).EndInit();
            this.Lvl_AD2_Data_Panel.ResumeLayout(false);
            this.Lvl_AD2_Data_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD2_Day_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD2_VF_High_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD2_VF_Low_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD2_Data_NumericUpDown)).EndInit();
            this.Lvl_AD3_Sort_Panel.ResumeLayout(false);
            this.Lvl_AD3_Sort_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLULvlDASortBindingSource3)).EndInit();
            this.Lvl_AD3_Data_Panel.ResumeLayout(false);
            this.Lvl_AD3_Data_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD3_Day_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD3_VF_High_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD3_VF_Low_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD3_Data_NumericUpDown)).EndInit();
            this.Lvl_AD4_Sort_Panel.ResumeLayout(false);
            this.Lvl_AD4_Sort_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLULvlDASortBindingSource4)).EndInit();
            this.Lvl_AD4_Data_Panel.ResumeLayout(false);
            this.Lvl_AD4_Data_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD4_Day_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD4_VF_High_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD4_VF_Low_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lvl_AD4_Data_NumericUpDown)).EndInit();
            this.Lvl_MD_Sort_Panel.ResumeLayout(false);
            this.Lvl_MD_Sort_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingNavigator)).EndInit();
            this.pLUBindingNavigator.ResumeLayout(false);
            this.pLUBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssp4BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssp3BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssp2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssp1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classFilterBindingSource)).EndInit();
            this.unitBindingSource.Sort = "UnitID";
            this.classBindingSource.Sort = "ClassID";
            this.pLU_TaxTypeBindingSource.Sort = "Value";
            this.labelBindingSource1.Sort = "LabelID";
            this.barcodeBindingSource1.Sort = "BarID";
            this.labelBindingSource2.Sort = "LabelID";
            this.barcodeBindingSource2.Sort = "BarID";
            this.pLUBindingSource.Sort = "";
            this.pLUPSDateBindingSource1.Sort = "Value";
            this.pLUPSTimeBindingSource1.Sort = "Value";
            this.pLUPSDateBindingSource2.Sort = "Value";
            this.pLUPSTimeBindingSource2.Sort = "Value";
            this.pLUPSDateBindingSource3.Sort = "Value";
            this.pLULvlDFUBindingSource.Sort = "Value";
            this.pLULvlDFDBindingSource.Sort = "Value";
            this.pLULvlDASortBindingSource1.Sort = "Value";
            this.pLULvlDASortBindingSource2.Sort = "Value";
            this.pLULvlDASortBindingSource3.Sort = "Value";
            this.pLULvlDASortBindingSource4.Sort = "Value";
            this.pLUDFUBindingSource.Sort = "Value";
            this.pLUDFDBindingSource.Sort = "Value";
            this.pLUDASortBindingSource1.Sort = "Value";
            this.pLUDASortBindingSource2.Sort = "Value";
            this.pLUDASortBindingSource3.Sort = "Value";
            this.pLUDASortBindingSource4.Sort = "Value";
            this.classFilterBindingSource.Sort = "ClassID";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
