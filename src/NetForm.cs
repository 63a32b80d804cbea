/*
 * Streams the contents of dordanorDataSet to one connected device as tab-separated text records
 * written through myTag.sw, and holds a reader lock on Program.dordanorLock for the whole
 * transfer. A RDS.CheckPara taken from myTag.Args[0] picks which sections are sent, and
 * myTag.deviceType sets the POS or TM scale type on it, which in turn decides which type-specific
 * sections apply. Each section may be preceded by a CLR pair, opens with a Program.LangDWL header
 * line, writes one line per row and closes with an END line, reporting progress through
 * ReportProgress. myTag.BW.CancellationPending is polled inside the loops and between sections.
 * After the data, the method sends UPL TIM, reads replies until END, a 30-second deadline or
 * cancellation, logs completion and releases the lock in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using DORDANOR.Properties;

namespace DORDANOR
{
    public partial class NetForm
    {
        /// <summary>
        /// Sections are written in a fixed order. A section whose flag is off is skipped entirely.
        /// A cancel between sections returns early, so neither the closing UPL handshake nor the
        /// completion log entry is written on that path.
        /// </summary>
        private void DownloadDORDANOR(NetForm.MyTag myTag)
        {
            // Records whether the reader lock is held, so the cancel path below releases it only
            // when it was actually taken.
            bool getReaderLock = false;

            // Retries the lock until it is granted or the job is cancelled, and each attempt waits
            // at most Settings.Default.sendTimeOut milliseconds.
            while (!myTag.BW.CancellationPending && !getReaderLock)
            {
                try
                {
                    Program.dordanorLock.AcquireReaderLock(Settings.Default.sendTimeOut);
                    getReaderLock = true;
                }
                catch (ApplicationException)
                {
                    // A timed-out AcquireReaderLock throws ApplicationException. The user is told
                    // the database is in use and the loop tries again, so a lock that stays busy
                    // keeps this method waiting until it is cancelled.
                    ReportProgress(myTag, Program.GetLang("pw_Databaseisinuse_"));
                }
            }

            // The loop ends either on cancellation or on success. The lock can be held here only
            // if the cancel flag was raised after the lock was granted, which is why getReaderLock
            // is tested before releasing.
            if (myTag.BW.CancellationPending)
            {
                if (getReaderLock)
                {
                    Program.dordanorLock.ReleaseReaderLock();
                }
                return;
            }

            // From here on the lock is held. The finally block releases it on every exit,
            // including the early returns and any exception thrown while writing.
            try
            {
                TcpClient myclient = myTag.Client;
                // With no client the method returns before writing anything, and finally still
                // releases the lock.
                if (myclient == null)
                {
                    return;
                }

                RDS.CheckPara mycp = null;
                // Args[0] must be a RDS.CheckPara. Any other type throws InvalidCastException
                // here, which also passes through finally.
                mycp = (RDS.CheckPara)myTag.Args[0];

                // 设定准备下发的数据类型
                if (myTag.deviceType == 1)
                {
                    // deviceType 1 selects the POS scale type and every other value selects TM.
                    // Later sections test iScaleType with a bitwise AND against these constants to
                    // decide whether they apply.
                    mycp.iScaleType = RDS.CheckPara.iScaleType_POS;
                }
                else
                {
                    mycp.iScaleType = RDS.CheckPara.iScaleType_TM;
                }

                // Renew is called after iScaleType is set and before any output is written.
                mycp.Renew();

                // An empty line is written and flushed before the first section.
                myTag.sw.WriteLine();
                myTag.sw.Flush();

                // 下传语言资源
                if (mycp.bspec)
                {
                    // 清除信息
                    if (mycp.bclear)
                    {
                        // 特殊功能清除
                        myTag.sw.WriteLine("CLR\tTMS\t");
                        // A clear request is a CLR line naming the section followed by CLR END,
                        // placed ahead of the section's own header. The same pair precedes every
                        // section that honours bclear.
                        myTag.sw.WriteLine("CLR\tEND\t");
                    }

                    // The section header is Program.LangDWL followed by the section tag, and the
                    // matching END line after the loop closes it.
                    myTag.sw.WriteLine(Program.LangDWL + "\tTMS\t");
                    int i, n = dordanorDataSet.Spec.Count;
                    for (i = 0; i < n; i++)
                    {
                        // On cancel the loop breaks instead of returning, so the END line is still
                        // written and flushed before the check after the loop returns.
                        if (myTag.BW.CancellationPending)
                        {
                            break;
                        }

                        DORDANORDataSet.SpecRow myrow = dordanorDataSet.Spec[i];
                        // Only valid rows are written, but progress is reported for every row so
                        // the count reaches n.
                        if (myrow.Valid)
                        {
                            myTag.sw.WriteLine("TMS\t{0}\t{1}\t", myrow.SpecID, myrow.Value);
                        }

                        // Progress uses integer division: row 3 of 8 shows 3 / 8 (37%). Inside the
                        // loop n is at least 1, so the division is never by zero.
                        ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_GlobalSpec"), i + 1, n, (i + 1) * 100 / n));
                    }
                    myTag.sw.WriteLine("END\tTMS\t");
                    myTag.sw.Flush();

                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                // Text resources use the same framing as the spec section, under TMT, for either
                // device type.
                if (mycp.bstring)
                {
                    // 清除信息
                    if (mycp.bclear)
                    {
                        // 特殊功能清除
                        myTag.sw.WriteLine("CLR\tTMT\t");
                        myTag.sw.WriteLine("CLR\tEND\t");
                    }

                    myTag.sw.WriteLine(Program.LangDWL + "\tTMT\t");
                    int i, n = dordanorDataSet.String.Count;
                    for (i = 0; i < n; i++)
                    {
                        if (myTag.BW.CancellationPending)
                        {
                            break;
                        }

                        DORDANORDataSet.StringRow myrow = dordanorDataSet.String[i];
                        // 下发语言资源
                        if (myrow.Valid)
                        {
                            // When swutf exists, the row with StringID 15 goes through myTag.swutf
                            // instead of myTag.sw. All other valid rows go through sw.
                            if (myrow.StringID == 15 && myTag.swutf != null)
                            {
                                // Flushing sw first pushes its buffered lines out before the swutf
                                // line. Flushing swutf right after pushes that line out before sw
                                // resumes, so lines leave the two writers in the order they were
                                // written.
                                myTag.sw.Flush();
                                myTag.swutf.WriteLine("TMT\t{0}\t{1}\t", myrow.StringID, myrow.Value);
                                myTag.swutf.Flush();
                            }
                            else
                            {
                                myTag.sw.WriteLine("TMT\t{0}\t{1}\t", myrow.StringID, myrow.Value);
                            }
                        }

                        ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_GlobalText"), i + 1, n, (i + 1) * 100 / n));
                    }
                    // END TMT goes through sw, whichever writer carried the StringID 15 row.
                    myTag.sw.WriteLine("END\tTMT\t");
                    myTag.sw.Flush();

                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                // Shortcut keys are sent only when sface names a scale and the TM type bit is set.
                // This section never emits a CLR pair.
                if (mycp.sface > 0 && (mycp.iScaleType & RDS.CheckPara.iScaleType_TM) != 0)
                {
                    myTag.sw.WriteLine(Program.LangDWL + "\tSCP\t");
                    int i, n = dordanorDataSet.Face.Count;
                    for (i = 0; i < n; i++)
                    {
                        if (myTag.BW.CancellationPending)
                        {
                            break;
                        }

                        DORDANORDataSet.FaceRow myrow = dordanorDataSet.Face[i];
                        // Only Face rows belonging to scale sface are considered.
                        if (myrow.ScaleNum == mycp.sface)
                        {
                            // Keys with PLUID 0 are written only when bclear is set. Otherwise
                            // only keys assigned to a PLU are sent.
                            if (mycp.bclear || myrow.PLUID != 0)
                            {
                                myTag.sw.WriteLine("SCP\t{0}\t{1}\t{2}\t", myrow.PageID, myrow.KeyID, myrow.PLUID);
                            }

                            // i and n count every Face row, not only those of this scale. For
                            // example, a last matching row at index 9 of 40 shows 10 / 40 (25%).
                            ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_ShortcutKey"), i + 1, n, (i + 1) * 100 / n));
                        }
                    }
                    myTag.sw.WriteLine("END\tSCP\t");
                    myTag.sw.Flush();

                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                // Departments go only to TM-type devices.
                if (mycp.bdept && (mycp.iScaleType & RDS.CheckPara.iScaleType_TM) != 0)
                {
                    // 清除信息
                    if (mycp.bclear)
                    {
                        // 特殊功能清除
                        myTag.sw.WriteLine("CLR\tDPT\t");
                        myTag.sw.WriteLine("CLR\tEND\t");
                    }

                    myTag.sw.WriteLine(Program.LangDWL + "\tDPT\t");
                    int i, n = dordanorDataSet.Dept.Count;
                    for (i = 0; i < n; i++)
                    {
                        if (myTag.BW.CancellationPending)
                        {
                            break;
                        }

                        DORDANORDataSet.DeptRow myrow = dordanorDataSet.Dept[i];
                        // With bprotect set, IDs below Settings.Default.minUserDeptID are skipped.
                        // If that minimum is 10, department 3 is not sent while 10 and above are.
                        // Without bprotect every row is sent, and progress is reported only for
                        // sent rows.
                        if (!(mycp.bprotect && myrow.DeptID < Settings.Default.minUserDeptID))
                        {
                            myTag.sw.WriteLine("DPT\t{0}\t{1}\t", myrow.DeptID, myrow.Name);

                            ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_Dept"), i + 1, n, (i + 1) * 100 / n));
                        }
                    }
                    myTag.sw.WriteLine("END\tDPT\t");
                    myTag.sw.Flush();

                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                // Classes are sent for either device type.
                if (mycp.bclass)
                {
                    // 清除信息
                    if (mycp.bclear)
                    {
                        // 特殊功能清除
                        myTag.sw.WriteLine("CLR\tCLS\t");
                        myTag.sw.WriteLine("CLR\tEND\t");
                    }

                    myTag.sw.WriteLine(Program.LangDWL + "\tCLS\t");
                    int i, n = dordanorDataSet.Class.Count;
                    for (i = 0; i < n; i++)
                    {
                        if (myTag.BW.CancellationPending)
                        {
                            break;
                        }

                        DORDANORDataSet.ClassRow myrow = dordanorDataSet.Class[i];
                        // Uses the same protection rule as departments, with
                        // Settings.Default.minUserClassID as the minimum.
                        if (!(mycp.bprotect && myrow.ClassID < Settings.Default.minUserClassID))
                        {
                            // The nine columns follow the argument order: ClassID, Name and
                            // DeptID, then LabelID, BarT and BarF for slot 1, then the same three
                            // for slot 2.
                            myTag.sw.WriteLine("CLS\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t", myrow.ClassID, myrow.Name, myrow.DeptID, myrow.LabelID1, myrow.BarT1, myrow.BarF1, myrow.LabelID2, myrow.BarT2, myrow.BarF2);

                            ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_Class"), i + 1, n, (i + 1) * 100 / n));
                        }
                    }
                    myTag.sw.WriteLine("END\tCLS\t");
                    myTag.sw.Flush();

                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                // SCG applies only to POS and is written without cancellation checks, progress or
                // its own flush. Its lines stay buffered until a later Flush in this method.
                if (mycp.bscg && (mycp.iScaleType & RDS.CheckPara.iScaleType_POS) != 0)
                {
                    // 清除信息
                    if (mycp.bclear)
                    {
                        // 特殊功能清除
                        myTag.sw.WriteLine("CLR\tSCG\t");
                        myTag.sw.WriteLine("CLR\tEND\t");
                    }

                    myTag.sw.WriteLine(Program.LangDWL + "\tSCG\t");
                    // The filter SpID > 0 leaves out rows whose ID is zero or negative.
                    foreach (System.Data.DataRow mydr in dordanorDataSet.ScPage.Select("SpID >  0"))
                    {
                        DORDANORDataSet.ScPageRow myrow = (DORDANORDataSet.ScPageRow)mydr;
                        myTag.sw.WriteLine("SCG\t{0}\t{1}\t{2}\t", myrow.SpID, myrow.Name, myrow.Content);
                    }
                    myTag.sw.WriteLine("END\tSCG\t");
                }

                // SGF follows the same pattern as SCG, filtering on SpdID > 0.
                if (mycp.bsgf && (mycp.iScaleType & RDS.CheckPara.iScaleType_POS) != 0)
                {
                    // 清除信息
                    if (mycp.bclear)
                    {
                        // 特殊功能清除
                        myTag.sw.WriteLine("CLR\tSGF\t");
                        myTag.sw.WriteLine("CLR\tEND\t");
                    }

                    myTag.sw.WriteLine(Program.LangDWL + "\tSGF\t");
                    foreach (System.Data.DataRow mydr in dordanorDataSet.ScPageDisplay.Select("SpdID >  0"))
                    {
                        DORDANORDataSet.ScPageDisplayRow myrow = (DORDANORDataSet.ScPageDisplayRow)mydr;
                        myTag.sw.WriteLine("SGF\t{0}\t{1}\t{2}\t", myrow.SpdID, myrow.Name, myrow.Content);
                    }
                    myTag.sw.WriteLine("END\tSGF\t");
                }

                // bpLU 0 skips PLUs. bpLU 1 sends every PLU in the user range, and any other
                // positive value sends only valid ones, per the test inside the loops.
                if (mycp.bpLU > 0)
                {
                    // 清除PLU信息
                    if (mycp.bclear)
                    {
                        // 特殊功能清除
                        myTag.sw.WriteLine("CLR\tPLU\t");
                        myTag.sw.WriteLine("CLR\tEND\t");
                    }

                    myTag.sw.WriteLine(Program.LangDWL + "\tPLU\t");
                    // ackPLU 0 means a bulk download. A nonzero ackPLU sends only that one PLU.
                    if (mycp.ackPLU == 0)
                    {
                        // ClassFilter 0 walks the whole PLU table, while a nonzero value restricts
                        // the send to that class.
                        if (myTag.ClassFilter == 0)
                        {
                            int i, n = dordanorDataSet.PLU.Count;
                            for (i = 0; i < n; i++)
                            {
                                if (myTag.BW.CancellationPending)
                                {
                                    break;
                                }

                                DORDANORDataSet.PLURow myPLU = dordanorDataSet.PLU[i];
                                // 限定标准PLU范围
                                if (myPLU.PLUID >= Settings.Default.minUserPLUID && myPLU.PLUID <= Settings.Default.maxUserPLUID)
                                {
                                    // 所有数据
                                    if (mycp.bpLU == 1 || myPLU.Valid)
                                    {
                                        // Only PLUs with IDs from minUserPLUID to maxUserPLUID
                                        // inclusive reach here. DataSet_GetPLUString receives true
                                        // in the bulk branches and false for the single send
                                        // below, together with iScaleType and bpLUPicture.
                                        myTag.sw.WriteLine(RDS.DataSet_GetPLUString(myPLU, mycp.iScaleType, true, mycp.bpLUPicture));

                                        ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_PLU"), i + 1, n, (i + 1) * 100 / n));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The filter is built by appending the integer ClassFilter, so it
                            // compares ClassID with that number. This branch has no cancellation
                            // check inside its loop.
                            System.Data.DataRow[] mydrs = dordanorDataSet.PLU.Select("ClassID =  " + myTag.ClassFilter.ToString());
                            int n = mydrs.Length;
                            // The array from Select is walked with foreach, so i is counted by
                            // hand to feed the same progress format as the other loops.
                            int i = 0;
                            foreach (System.Data.DataRow mydr in mydrs)
                            {
                                DORDANORDataSet.PLURow myPLU = (DORDANORDataSet.PLURow)mydr;
                                // 限定标准PLU范围
                                if (myPLU.PLUID >= Settings.Default.minUserPLUID && myPLU.PLUID <= Settings.Default.maxUserPLUID)
                                {
                                    // 所有数据
                                    if (mycp.bpLU == 1 || myPLU.Valid)
                                    {
                                        myTag.sw.WriteLine(RDS.DataSet_GetPLUString(myPLU, mycp.iScaleType, true, mycp.bpLUPicture));

                                        ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_PLU"), i + 1, n, (i + 1) * 100 / n));
                                    }
                                }

                                // i advances for every row, sent or skipped, so progress counts
                                // against all rows of the class.
                                i += 1;
                            }
                        }
                    }
                    else
                    {
                        // 指定PLU下发
                        DORDANORDataSet.PLURow myPLU = dordanorDataSet.PLU.FindByPLUID(mycp.ackPLU);
                        // The single PLU is looked up by key and sent without the range and
                        // validity checks used in the bulk branches.
                        myTag.sw.WriteLine(RDS.DataSet_GetPLUString(myPLU, mycp.iScaleType, false, mycp.bpLUPicture));
                    }

                    myTag.sw.WriteLine("END\tPLU\t");
                    myTag.sw.Flush();

                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                if (mycp.bAIF)
                {
                    // 清除信息
                    if (mycp.bclear)
                    {
                        // 特殊功能清除
                        myTag.sw.WriteLine("CLR\tAIF\t");
                        myTag.sw.WriteLine("CLR\tEND\t");
                    }

                    // 查找指定型号ID范围
                    List<string> ls = new List<string>();
                    // First pass: for each PLU, RDS.AI_List adds to ls the IDs later matched
                    // against AIF.ModelID. It runs over the whole PLU table, regardless of the PLU
                    // range, validity or class filter used above.
                    int n = dordanorDataSet.PLU.Count;
                    for (int i = 0; i < n; i++)
                    {
                        // Cancelling here breaks the first pass, and the second loop then breaks
                        // at its first check, so only the header and END lines are written.
                        if (myTag.BW.CancellationPending)
                        {
                            break;
                        }

                        string aip = dordanorDataSet.PLU[i].AIInfo;
                        RDS.AI_List(ref ls, aip);
                    }

                    myTag.sw.WriteLine(Program.LangDWL + "\tAIF\t");
                    n = dordanorDataSet.AIF.Count;
                    for (int i = 0; i < n; i++)
                    {
                        if (myTag.BW.CancellationPending)
                        {
                            break;
                        }

                        DORDANORDataSet.AIFRow myrow = dordanorDataSet.AIF[i];
                        // 需要下发的型号
                        if (ls.Contains(myrow.ModelID))
                        {
                            // Only AIF rows whose ModelID appears in ls are written. ls.Contains
                            // scans the list, so cost grows with both the PLU and AIF counts.
                            myTag.sw.WriteLine(RDS.DataSet_GetAIFString(myrow));

                            ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_AIInfo"), i + 1, n, (i + 1) * 100 / n));
                        }
                    }
                    myTag.sw.WriteLine("END\tAIF\t");
                    myTag.sw.Flush();

                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                // 条码格式
                if (mycp.bbarcode)
                {
                    // 清除信息
                    if (mycp.bclear)
                    {
                        // 特殊功能清除
                        myTag.sw.WriteLine("CLR\tBAR\t");
                        myTag.sw.WriteLine("CLR\tEND\t");
                    }

                    myTag.sw.WriteLine(Program.LangDWL + "\tBAR\t");
                    int i, n = dordanorDataSet.Barcode.Count;
                    for (i = 0; i < n; i++)
                    {
                        if (myTag.BW.CancellationPending)
                        {
                            break;
                        }

                        DORDANORDataSet.BarcodeRow myrow = dordanorDataSet.Barcode[i];
                        // Every barcode row is written, with no validity or protection filter.
                        myTag.sw.WriteLine("BAR\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t", myrow.BarID, myrow.Name, myrow.Format, myrow.Check, myrow.Num1, myrow.Num2, myrow.TChar);

                        ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_Barcode"), i + 1, n, (i + 1) * 100 / n));
                    }
                    myTag.sw.WriteLine("END\tBAR\t");
                    myTag.sw.Flush();

                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                // 单据格式
                if (mycp.blabel)
                {
                    // Labels go out in two forms: TM devices get the LAB layout with its LAS item
                    // lines, and POS devices get one LAT line per label. When both type bits are
                    // set, both forms are sent.
                    if ((mycp.iScaleType & RDS.CheckPara.iScaleType_TM) != 0)
                    {
                        // 清除信息
                        if (mycp.bclear)
                        {
                            // 特殊功能清除
                            myTag.sw.WriteLine("CLR\tLAB\t");
                            myTag.sw.WriteLine("CLR\tEND\t");
                        }

                        myTag.sw.WriteLine(Program.LangDWL + "\tLAB\t");
                        int i, n = dordanorDataSet.Label.Count;
                        for (i = 0; i < n; i++)
                        {
                            if (myTag.BW.CancellationPending)
                            {
                                break;
                            }

                            DORDANORDataSet.LabelRow myrow = dordanorDataSet.Label[i];
                            // TM labels are limited by maxLabelID only, with no lower bound.
                            if (myrow.LabelID <= Settings.Default.maxLabelID)
                            {
                                // Width and Height are divided by 8 with integer division, so 100
                                // becomes 12. The Text fields pass through Program.FormatString,
                                // and Version sits between Text16 and Text17 in the column order.
                                myTag.sw.WriteLine("LAB\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}\t{12}\t{13}\t{14}\t{15}\t{16}\t{17}\t{18}\t{19}\t{20}\t{21}\t{22}\t{23}\t{24}\t{25}\t{26}\t{27}\t{28}\t{29}\t{30}\t{31}\t{32}\t{33}\t{34}\t{35}\t{36}\t{37}\t", myrow.LabelID, myrow.Name, myrow.Sort, myrow.Width / 8, myrow.Height / 8, Program.FormatString(myrow.Text1), Program.FormatString(myrow.Text2), Program.FormatString(myrow.Text3), Program.FormatString(myrow.Text4), Program.FormatString(myrow.Text5), Program.FormatString(myrow.Text6), Program.FormatString(myrow.Text7), Program.FormatString(myrow.Text8), Program.FormatString(myrow.Text9), Program.FormatString(myrow.Text10), Program.FormatString(myrow.Text11), Program.FormatString(myrow.Text12), Program.FormatString(myrow.Text13), Program.FormatString(myrow.Text14), Program.FormatString(myrow.Text15), Program.FormatString(myrow.Text16), myrow.Version, Program.FormatString(myrow.Text17), Program.FormatString(myrow.Text18), Program.FormatString(myrow.Text19), Program.FormatString(myrow.Text20), Program.FormatString(myrow.Text21), Program.FormatString(myrow.Text22), Program.FormatString(myrow.Text23), Program.FormatString(myrow.Text24), Program.FormatString(myrow.Text25), Program.FormatString(myrow.Text26), Program.FormatString(myrow.Text27), Program.FormatString(myrow.Text28), Program.FormatString(myrow.Text29), Program.FormatString(myrow.Text30), Program.FormatString(myrow.Text31), Program.FormatString(myrow.Text32));

                                // 获取行中内容
                                DORDANORDataSet.LabelItemRow[] mylParentRows = myrow.GetLabelItemRows();

                                // Each label is followed by one LAS line per child LabelItem row
                                // and closed by LAE. A cancel here breaks the inner loop, but LAE,
                                // the progress call and END LAB are still written.
                                int p, m = mylParentRows.Length;
                                for (p = 0; p < m; p++)
                                {
                                    if (myTag.BW.CancellationPending)
                                    {
                                        break;
                                    }

                                    DORDANORDataSet.LabelItemRow ml = mylParentRows[p];
                                    // Font & 255 keeps only the low byte, so a Font of 0x1203 is
                                    // sent as 3.
                                    myTag.sw.WriteLine("LAS\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}\t", ml.SubID, ml.Flag1, ml.Flag2, ml.Flag3, ml.Print, ml.Angle, ml.Align, ml.Font & 255, ml.Left, ml.Top, ml.Width, ml.Height);
                                }
                                myTag.sw.WriteLine("LAE\t");

                                ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_PrintFormat"), i + 1, n, (i + 1) * 100 / n));
                            }
                        }
                        myTag.sw.WriteLine("END\tLAB\t");
                        myTag.sw.Flush();

                        if (myTag.BW.CancellationPending)
                        {
                            return;
                        }
                    }

                    if ((mycp.iScaleType & RDS.CheckPara.iScaleType_POS) != 0)
                    {
                        // 清除信息
                        if (mycp.bclear)
                        {
                            // 特殊功能清除
                            myTag.sw.WriteLine("CLR\tLAT\t");
                            myTag.sw.WriteLine("CLR\tEND\t");
                        }

                        myTag.sw.WriteLine(Program.LangDWL + "\tLAT\t");
                        int i, n = dordanorDataSet.Label.Count;
                        for (i = 0; i < n; i++)
                        {
                            if (myTag.BW.CancellationPending)
                            {
                                break;
                            }

                            DORDANORDataSet.LabelRow myrow = dordanorDataSet.Label[i];
                            // 自定义标签范围
                            if (myrow.LabelID >= Settings.Default.minUserLabelID && myrow.LabelID <= Settings.Default.maxLabelID)
                            {
                                // POS labels are limited to minUserLabelID through maxLabelID
                                // inclusive. Each is sent as one LAT line with ID, name and the
                                // string returned by RDS.TMD_Label_GetBase64.
                                string s = RDS.TMD_Label_GetBase64(myrow);
                                myTag.sw.WriteLine("LAT\t{0}\t{1}\t{2}\t", myrow.LabelID, myrow.Name, s);

                                ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_PrintFormat"), i + 1, n, (i + 1) * 100 / n));
                            }
                        }
                        myTag.sw.WriteLine("END\tLAT\t");
                        myTag.sw.Flush();

                        if (myTag.BW.CancellationPending)
                        {
                            return;
                        }
                    }
                }

                // 营业员表
                if (mycp.bsalesman)
                {
                    // 清除信息
                    if (mycp.bclear)
                    {
                        // 特殊功能清除
                        myTag.sw.WriteLine("CLR\tSAL\t");
                        myTag.sw.WriteLine("CLR\tEND\t");
                    }

                    myTag.sw.WriteLine(Program.LangDWL + "\tSAL\t");
                    int i, n = dordanorDataSet.Salesman.Count;
                    for (i = 0; i < n; i++)
                    {
                        if (myTag.BW.CancellationPending)
                        {
                            break;
                        }

                        DORDANORDataSet.SalesmanRow myrow = dordanorDataSet.Salesman[i];
                        // Uses the same protection rule with minUserSalesmanID. The line itself
                        // comes from RDS.DataSet_GetSalesmanString and depends on iScaleType.
                        if (!(mycp.bprotect && myrow.SalesmanID < Settings.Default.minUserSalesmanID))
                        {
                            myTag.sw.WriteLine(RDS.DataSet_GetSalesmanString(myrow, mycp.iScaleType));

                            ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_Salesman"), i + 1, n, (i + 1) * 100 / n));
                        }
                    }
                    myTag.sw.WriteLine("END\tSAL\t");
                    myTag.sw.Flush();

                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                // 下传字体文件
                if (mycp.sFont.Length > 0)
                {
                    // 清除信息
                    if (mycp.bclear)
                    {
                        // 特殊功能清除
                        myTag.sw.WriteLine("CLR\tFNT\t");
                        myTag.sw.WriteLine("CLR\tEND\t");
                    }

                    // sFont is a file name resolved under the binary folder beside the executable.
                    // If that file is missing, this section writes nothing beyond the optional CLR
                    // pair.
                    string myPath = Application.StartupPath + "\\binary\\" + mycp.sFont;

                    if (File.Exists(myPath))
                    {
                        myTag.sw.WriteLine(Program.LangDWL + "\tFNT\t");
                        // The payload starts with FNT and a tab via Write rather than WriteLine,
                        // so all encoded bytes follow on the same line, which is then closed by a
                        // tab and a newline.
                        myTag.sw.Write("FNT\t");

                        byte[] myBuf = File.ReadAllBytes(myPath);
                        int n = myBuf.Length;
                        int p = Settings.Default.sendBufSize;
                        int i;
                        for (i = 0; i < n; i++)
                        {
                            if (myTag.BW.CancellationPending)
                            {
                                break;
                            }

                            byte m = myBuf[i];
                            // Each byte becomes two characters from '@' (64) to 'O' (79), high
                            // nibble first. 0xA5 (165) gives 165/16 = 10, which is 'J', and 165%16
                            // = 5, which is 'E', so the payload has twice as many characters as
                            // the file has bytes.
                            char c1 = (char)(64 + m / 16);
                            char c2 = (char)(64 + m % 16);
                            myTag.sw.Write(c1);
                            myTag.sw.Write(c2);

                            // Progress is reported on byte 0, every sendBufSize bytes and the last
                            // byte. With sendBufSize 1024 and a 3000-byte file, that is at indexes
                            // 0, 1024, 2048 and 2999.
                            if ((i % p == 0) || (i == n - 1))
                            {
                                ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_Font"), i + 1, n, (i + 1) * 100 / n));
                            }
                        }
                        // A cancel mid-file still ends the line and writes END FNT, so the written
                        // payload is shortened but the section is closed.
                        myTag.sw.WriteLine("\t");
                        myTag.sw.WriteLine("END\tFNT\t");
                        myTag.sw.Flush();

                        if (myTag.BW.CancellationPending)
                        {
                            return;
                        }
                    }
                }

                // 下传图片
                if (mycp.bbitmap)
                {
                    // 清除信息
                    if (mycp.bclear)
                    {
                        // 特殊功能清除
                        myTag.sw.WriteLine("CLR\tBMP\t");
                        myTag.sw.WriteLine("CLR\tEND\t");
                    }

                    myTag.sw.WriteLine(Program.LangDWL + "\tBMP\t");
                    // Every bitmap row is sent as its ID and Pic4xString, and the ID is also shown
                    // in the progress text.
                    int i, n = dordanorDataSet.Bitmap.Count;
                    for (i = 0; i < n; i++)
                    {
                        if (myTag.BW.CancellationPending)
                        {
                            break;
                        }

                        DORDANORDataSet.BitmapRow myrow = dordanorDataSet.Bitmap[i];
                        myTag.sw.WriteLine("BMP\t{0}\t{1}\t", myrow.ID, myrow.Pic4xString);

                        ReportProgress(myTag, string.Format("{0}{1} {2} / {3} ({4}%)", Program.GetLang("pw_Bitmap"), myrow.ID, i + 1, n, (i + 1) * 100 / n));
                    }
                    myTag.sw.WriteLine("END\tBMP\t");
                    myTag.sw.Flush();

                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                // 下传固件
                if (mycp.sUpgrade.Length > 0 && File.Exists(mycp.sUpgrade))
                {
                    // The file at the full path in sUpgrade is sent under VER with the same
                    // two-character nibble encoding as the font. This section has no CLR pair.
                    myTag.sw.WriteLine(Program.LangDWL + "\tVER\t");
                    myTag.sw.Write("VER\t");

                    byte[] myBuf = File.ReadAllBytes(mycp.sUpgrade);
                    int n = myBuf.Length;
                    int p = Settings.Default.sendBufSize;
                    int i;
                    for (i = 0; i < n; i++)
                    {
                        if (myTag.BW.CancellationPending)
                        {
                            break;
                        }

                        byte m = myBuf[i];
                        char c1 = (char)(64 + m / 16);
                        char c2 = (char)(64 + m % 16);
                        myTag.sw.Write(c1);
                        myTag.sw.Write(c2);

                        if ((i % p == 0) || (i == n - 1))
                        {
                            ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_Upgrade"), i + 1, n, (i + 1) * 100 / n));
                        }
                    }
                    myTag.sw.WriteLine("\t");
                    myTag.sw.WriteLine("END\tVER\t");
                    myTag.sw.Flush();

                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                // 下传TMS文件
                if (mycp.sTMSfile.Length > 0 && File.Exists(mycp.sTMSfile))
                {
                    // The TMS file is read whole with myTag.Enc and copied one character at a
                    // time. No header or END line is added here.
                    char[] mychar = File.ReadAllText(mycp.sTMSfile, myTag.Enc).ToCharArray();
                    int n = mychar.Length;
                    int p = Settings.Default.sendBufSize;
                    int i;
                    for (i = 0; i < n; i++)
                    {
                        if (myTag.BW.CancellationPending)
                        {
                            break;
                        }

                        myTag.sw.Write(mychar[i]);

                        if ((i % p == 0) || (i == n - 1))
                        {
                            ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_TMSFile"), i + 1, n, (i + 1) * 100 / n));
                        }
                    }
                    myTag.sw.Flush();

                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                // 会员卡，流水
                if (mycp.bvip > 0)
                {
                    // 清除信息
                    if (mycp.bclear)
                    {
                        // 特殊功能清除
                        myTag.sw.WriteLine("CLR\tVIP\t");
                        myTag.sw.WriteLine("CLR\tEND\t");
                    }

                    myTag.sw.WriteLine(Program.LangDWL + "\tVIP\t");
                    int i, n = dordanorDataSet.VIP.Count;
                    for (i = 0; i < n; i++)
                    {
                        if (myTag.BW.CancellationPending)
                        {
                            break;
                        }

                        DORDANORDataSet.VIPRow myrow = dordanorDataSet.VIP[i];
                        // Convert.ToInt64 throws on non-numeric BAR text. That exception is not
                        // caught here, so it ends the download through finally.
                        long l = Convert.ToInt64(myrow.BAR);
                        long ll;
                        try
                        {
                            // PH falls back to 0 when it cannot be converted, so an unreadable PH
                            // value does not stop the download.
                            ll = Convert.ToInt64(myrow.PH);
                        }
                        catch (Exception)
                        {
                            ll = 0;
                        }

                        // Points are sent only when bvip is greater than 1. With bvip 1 the column
                        // carries -1, formatted as a price.
                        decimal tempPoint = -1m;
                        if (mycp.bvip > 1)
                        {
                            tempPoint = myrow.Point;
                        }

                        // Each 64-bit number is split into two columns around 10^9. A BAR of
                        // 1234567890123 is sent as 1234 and 567890123, and PH is split the same
                        // way.
                        myTag.sw.WriteLine("VIP\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t", l / 1000000000L, l % 1000000000L, ll / 1000000000L, ll % 1000000000L, Program.FormatDecimal(tempPoint, Program.DecimalFormat.Price), myrow.Discount);

                        ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_VIP"), i + 1, n, (i + 1) * 100 / n));
                    }
                    myTag.sw.WriteLine("END\tVIP\t");
                    myTag.sw.Flush();

                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                // 缺称货
                if (mycp.bqch)
                {
                    // 清除信息
                    if (mycp.bclear)
                    {
                        // 特殊功能清除
                        myTag.sw.WriteLine("CLR\tQCH\t");
                        myTag.sw.WriteLine("CLR\tEND\t");
                    }

                    myTag.sw.WriteLine(Program.LangDWL + "\tQCH\t");
                    int i = 0, n = dordanorDataSet.QCH.Count;
                    for (i = 0; i < n; i++)
                    {
                        if (myTag.BW.CancellationPending)
                        {
                            break;
                        }

                        DORDANORDataSet.QCHRow myrow = dordanorDataSet.QCH[i];
                        // Rows with an empty CarNo are skipped but still counted in progress.
                        if (myrow.CarNo != "")
                        {
                            myTag.sw.WriteLine("QCH\t{0}\t{1}\t{2}\t{3}\t{4}\t", myrow.CarNo, myrow.Owner, myrow.PLU, Program.FormatDecimal(myrow.Tare, Program.DecimalFormat.Weight), myrow.UnitID);
                        }

                        ReportProgress(myTag, string.Format("{0} {1} / {2} ({3}%)", Program.GetLang("pw_QCH"), i + 1, n, (i + 1) * 100 / n));
                    }
                    myTag.sw.WriteLine("END\tQCH\t");
                    myTag.sw.Flush();

                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                // 自定义数据下载
                if (mycp.bcustom1)
                {
                    // SaveCustom is called with the writer, the custom row, myTag and mycp for
                    // each selected custom row, in order 1 to 4. Cancellation is checked after
                    // each call.
                    SaveCustom(myTag.sw, custom1Row, myTag, mycp);
                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }
                if (mycp.bcustom2)
                {
                    SaveCustom(myTag.sw, custom2Row, myTag, mycp);
                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }
                if (mycp.bcustom3)
                {
                    SaveCustom(myTag.sw, custom3Row, myTag, mycp);
                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }
                if (mycp.bcustom4)
                {
                    SaveCustom(myTag.sw, custom4Row, myTag, mycp);
                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                // 秤端向导
                if (mycp.bWizard)
                {
                    // Program.sWizard is written with Write, so it carries exactly the line breaks
                    // it contains.
                    myTag.sw.Write(Program.sWizard);
                    myTag.sw.Flush();

                    if (myTag.BW.CancellationPending)
                    {
                        return;
                    }
                }

                ReportProgress(myTag, Program.GetLang("pw_WaitingDeviceUpdate"));

                // The deadline is 30 seconds from this point. Once it passes, the loop throws
                // IOException, which skips the UPL END line and the log entry and leaves through
                // finally.
                DateTime myStart = DateTime.Now.AddSeconds(30);
                string myStr;
                // The UPL TIM line is preceded by an empty line and flushed so it leaves before
                // the read loop starts.
                myTag.sw.WriteLine();
                myTag.sw.WriteLine("UPL\tTIM\t");
                myTag.sw.Flush();
                // The wait ends when END arrives, the deadline passes or the job is cancelled.
                while (!myTag.BW.CancellationPending)
                {
                    if (DateTime.Now >= myStart)
                    {
                        throw new IOException();
                    }

                    try
                    {
                        // A failed read raises IOException and is retried until the deadline or a
                        // cancel.
                        myStr = myTag.AsyReadLine();
                    }
                    catch (IOException)
                    {
                        continue;
                    }

                    string[] myStrs = myStr.Split('\t');
                    // Replies are split on tabs, and a first field of END ends the wait.
                    if (myStrs[0] == "END")
                    {
                        break;
                    }

                    if (myStrs[0] == "TIM")
                    {
                        try
                        {
                            // The first TIM field is added to 2000 to form the year. A TIM line
                            // with fewer than seven fields throws IndexOutOfRangeException, which
                            // is ignored, and lines that are neither END nor TIM are read past.
                            DateTime myDate = new DateTime(Program.ParseInt(myStrs[1]) + 2000, Program.ParseInt(myStrs[2], 1), Program.ParseInt(myStrs[3], 1), Program.ParseInt(myStrs[4]), Program.ParseInt(myStrs[5]), Program.ParseInt(myStrs[6]));
                        }
                        catch (IndexOutOfRangeException)
                        {
                            // Ignore Error
                        }
                    }
                }
                // UPL END is sent whether the loop ended on END or on cancellation.
                myTag.sw.WriteLine("UPL\tEND\t");
                myTag.sw.Flush();

                // Completion is logged with the device's Mac and IPP values. Cancel returns
                // between sections skip this line, but a cancel during the wait loop does not.
                dordanorData_Log_Info(Program.GetLang("pw_Finish") + " :" + string.Format(Program.GetLang("pw_cInfo_SingleDevice"), myTag.Mac, myTag.IPP));
            }
            finally
            {
                // Runs on every exit from the try, so the reader lock taken above is released
                // exactly once.
                Program.dordanorLock.ReleaseReaderLock();
            }
        }
    }
}
