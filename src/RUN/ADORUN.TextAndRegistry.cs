/*
 * Expands text templates whose 【name】 tags are filled from rows of the first table of a DataSet;
 * each row gives a name (ConText), newline-separated choices (str3), a fill mode (n3) and a
 * rotation switch (n4). mobans handles the rows in order, and ysNameS and ysNameS1 recursively
 * expand tags inside chosen text, capped through the shared NysNameS counter. Helpers collapse
 * repeated characters, draw inclusive random numbers and cut or replace [*] wildcard spans, and a
 * shared counter periodically starts a background memory trim. The rest sets or deletes an
 * executable's FEATURE_BROWSER_EMULATION registry value from a text file, a given name or the
 * installed Internet Explorer version.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

//--  ADORUN类  ---------

namespace RUN
{
	public partial class ADORUN:IDisposable{

        #region Nysname 设置替词组
        /// <summary>
        /// Fills the template strMoBans row by row from table 0 of dsNameYs and returns the result.
        /// Each row's output becomes the input for the next row, so a tag left in chosen text is
        /// still filled by a later row with that name, but not by an earlier one. Rows with a blank
        /// name, or whose 【name】 no longer appears, leave the text as it is, and so does any n3
        /// other than "0", "1" or "2". With test "1" leftover tags are removed before returning.
        /// </summary>
        public string mobans(DataSet dsNameYs, string strMoBans,string test)
		{
            //文章的换行
            string txtYuanSuDKHs = "";
            try
            {
                // Collects every nonblank row name as 【name】 joined by CRLF; rows "city" and
                // "food" give "【city】\r\n【food】". Nested tags are only expanded when they occur in
                // this list. A failure on one row skips just that row; a null DataSet or one with
                // no tables leaves the list empty, and then the replacement loop below throws to
                // the caller.
                int n = 0;
                while (n < dsNameYs.Tables[0].Rows.Count)
                {
                    try
                    {
                        // ToString on a DBNull cell gives an empty string, so rows with no name
                        // are skipped like blank ones.
                        string strName = dsNameYs.Tables[0].Rows[n]["ConText"].ToString().Trim();
                        if (strName != "")
                        {
                            //把文章字段全部叠加 以便检查是否需要编辑下级字段
                            if (txtYuanSuDKHs != "")
                            {
                                txtYuanSuDKHs = txtYuanSuDKHs + "\r\n【" + strName + "】";
                            }
                            else
                            {
                                txtYuanSuDKHs = "【" + strName + "】";
                            }
                        }
                    }
                    catch
                    {
                    }
                    n++;
                }
            }
            catch
            {
            }

            //文章的替换


            for (int i = 0; i < dsNameYs.Tables[0].Rows.Count; i++)
            {
                // FlushMemorys is shared with TihuanShuangzifu, which also bumps and resets it;
                // here every 60th increment starts a background memory trim and pauses this thread
                // for 30 ms.
                FlushMemorys++;
                try
                {
                    if (FlushMemorys >= 60)
                    {
                        FlushMemory();
                        FlushMemorys = 0;
                        System.Threading.Thread.Sleep(30);
                    }
                }
                catch
                {
                }
                try
                {
                    //查看元素组里面是否存在这个元素名称
                    string strName = dsNameYs.Tables[0].Rows[i]["ConText"].ToString().Trim();
                    // Contains checks the template as it stands after the earlier rows, so text
                    // inserted by an earlier row can bring in tags for this row.
                    if (strName != "" && strMoBans.Contains("【" + strName + "】"))
                    {
                        // Every occurrence of the tag becomes the slot marker ㄓ; splitting on it
                        // later gives one more piece than there are slots. A ㄓ already in the
                        // template is treated as a slot too.
                        string strWenzhangLinshi1 = strMoBans.Replace("【" + strName + "】", "ㄓ");
                        // str3 holds one choice per line; CRLF becomes the '|' separator used from
                        // here on.
                        string strWordContent = dsNameYs.Tables[0].Rows[i]["str3"].ToString().Replace("\r\n", "|");//拿到替换字符
                        // Removing the row's own tag from its choices stops a choice from
                        // re-inserting the tag being filled.
                        strWordContent = strWordContent.Replace("【" + strName + "】", "");
                        // Space runs are collapsed first so the "| |" replacement below catches
                        // blank lines holding spaces; for example "a\r\n   \r\nb" becomes "a|
                        // |b", then "a| |b", then "a|b". Leading and trailing separators, that is
                        // empty first or last lines, are then dropped.
                        strWordContent = TihuanShuangzifu(strWordContent, " ");
                        strWordContent = strWordContent.Replace("| |", "|").Replace("|  |", "|").Replace("|   |", "|").TrimStart('|').TrimEnd('|');
                        // Runs of separators from empty lines shrink to one, so "a|||b" gives the
                        // choices a and b. An empty str3 still yields one empty choice after
                        // Split, which fills the slots with nothing.
                        strWordContent = TihuanShuangzifu(strWordContent, "|").Trim().TrimStart('|').TrimEnd('|').Trim();
                        //对设置框中的内容进行排列
                        string[] strArrayGJZ = strWordContent.Split('|');
                        // n3 picks the fill mode: "0" draws a fresh random choice per slot, "1"
                        // draws one choice for all slots, "2" uses the choices in list order; n4
                        // "1" makes mode "2" start at a random position.
                        string n3 = dsNameYs.Tables[0].Rows[i]["n3"].ToString().Trim();
                        string n4 = dsNameYs.Tables[0].Rows[i]["n4"].ToString().Trim();
                        // Mode "0": with template "【c】 and 【c】" and choices x|y, each slot is
                        // drawn separately, so "x and y" or "x and x" can both result.
                        if (n3 == "0")
                        {
                            //换循环替换
                            string strWenzhangLinshi3 = "";
                            // Piece 0 is the text before the first slot and each later piece
                            // follows one slot, so the loop appends a choice before every piece
                            // except the first.
                            string[] strArrayWZMB = strWenzhangLinshi1.Split('ㄓ');
                            for (int sgjzag = 0; sgjzag < strArrayWZMB.Length; sgjzag++)
                            {
                                if (sgjzag == 0)
                                {
                                    strWenzhangLinshi3 = strArrayWZMB[sgjzag];
                                }
                                else
                                {
                                    try
                                    {
                                        // Each Random is seeded from a fresh Guid hash, so
                                        // instances created within the same clock tick do not
                                        // repeat one sequence. Next(0, Length) yields an index
                                        // from 0 to Length − 1.
                                        Random ra = new Random(Guid.NewGuid().GetHashCode());
                                        int ssr4 = ra.Next(0, strArrayGJZ.Length);
                                        string strWordContentSs = strArrayGJZ[ssr4];
                                        // Expands tags inside the chosen text one at a time, at
                                        // most 50 passes. Each pass splits at the first 【 and the
                                        // first 】: for "big 【size】 box" qiantou is "big ", the tag
                                        // "【size】" and qiangwei " box". Text without both brackets
                                        // ends the loop. A tag missing from the name list, or a 】
                                        // before the first 【, leaves the text unchanged, so the
                                        // remaining passes repeat the same check and later tags in
                                        // that text stay as they are.
                                        for (int nys = 0; nys < 50; nys++)
                                        {
                                            if (strWordContentSs.Contains("【") && strWordContentSs.Contains("】"))
                                            {
                                                try
                                                {
                                                    int qiansh = strWordContentSs.IndexOf("【");
                                                    string qiantou = strWordContentSs.Substring(0, qiansh);
                                                    int qianwe = strWordContentSs.IndexOf("】") + 1;
                                                    string qiangwei = strWordContentSs.Substring(qianwe);

                                                    string strXiaoyuansu = strWordContentSs.Substring(qiansh, qianwe - qiansh);
                                                    if (txtYuanSuDKHs.Contains(strXiaoyuansu))
                                                    {
                                                        // Resetting NysNameS before each top-level call
                                                        // gives every nested expansion its own budget of 50
                                                        // calls in ysNameS.
                                                        NysNameS = 0;
                                                        string strxiaoYuanSudaichu = ysNameS(dsNameYs, strXiaoyuansu, txtYuanSuDKHs);
                                                        strWordContentSs = qiantou + strxiaoYuanSudaichu + qiangwei;
                                                    }
                                                }
                                                catch
                                                {
                                                }
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                        // The expanded choice goes into the slot, followed by the
                                        // next piece of template text.
                                        strWenzhangLinshi3 = strWenzhangLinshi3 + strWordContentSs + strArrayWZMB[sgjzag];
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            strMoBans = strWenzhangLinshi3;
                        }
                        else if (n3 == "1")
                        {
                                //拿到随机数
                                Random ra = new Random(Guid.NewGuid().GetHashCode()); //增加种子
                                // Mode "1": one random choice is drawn and expanded once, so every
                                // slot gets the same text, nested tags included, unlike mode "0"
                                // where they are drawn per slot.
                                int ssr = ra.Next(0, strArrayGJZ.Length);
                                string strWordContentSs = strArrayGJZ[ssr];//存储替换字
                                for (int nys = 0; nys < 50; nys++)
                                {
                                    if (strWordContentSs.Contains("【") && strWordContentSs.Contains("】"))
                                    {
                                        try
                                        {
                                            int qiansh = strWordContentSs.IndexOf("【");
                                            string qiantou = strWordContentSs.Substring(0, qiansh);
                                            int qianwe = strWordContentSs.IndexOf("】") + 1;
                                            string qiangwei = strWordContentSs.Substring(qianwe);

                                            string strXiaoyuansu = strWordContentSs.Substring(qiansh, qianwe - qiansh);
                                            if (txtYuanSuDKHs.Contains(strXiaoyuansu))
                                            {
                                                NysNameS = 0;
                                                string strxiaoYuanSudaichu = ysNameS(dsNameYs, strXiaoyuansu, txtYuanSuDKHs);
                                                strWordContentSs = qiantou + strxiaoYuanSudaichu + qiangwei;
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                // Replace fills every slot marker with the one expanded choice.
                                strMoBans = strWenzhangLinshi1.Replace("ㄓ", strWordContentSs);
                        }
                        else if (n3 == "2")
                        {
                            //对文章模板进行遍历
                            string[] strArrayWZMB = strWenzhangLinshi1.Split('ㄓ');
                            // wzmb counts the choices and strGJzengjia the template pieces, which
                            // is one more than the number of slots.
                            int wzmb = strArrayGJZ.Length;
                            int strGJzengjia = strArrayWZMB.Length;
                            // The list is padded only when there are more slots (pieces − 1) than
                            // choices. Example: 3 words and 8 pieces (7 slots). gjz1 = 2 and gjz2
                            // = 2, so one more copy of the list gives 6 words, then the first 2
                            // words are appended, giving 8 words for 7 slots.
                            if (strGJzengjia > (wzmb + 1))
                            {
                                //为了避免关键词不够用，文字模板过多的情况，对关键词进行补齐
                                int gjz1 = strGJzengjia / wzmb;
                                int gjz2 = strGJzengjia % wzmb;
                                for (int gjzzd = 0; gjzzd < (gjz1 - 1); gjzzd++)
                                {
                                    // Each pass appends one copy of the original list, so the
                                    // passes give gjz1 copies in all.
                                    strWordContent = strWordContent + "|" + string.Join("|", strArrayGJZ);
                                }
                                for (int gjzdyu = 0; gjzdyu < gjz2; gjzdyu++)
                                {
                                    strWordContent = strWordContent + "|" + strArrayGJZ[gjzdyu].Trim();
                                }
                                // Re-splitting the padded string gives the longer choice list used
                                // by the ordered fill below.
                                strArrayGJZ = strWordContent.Split('|');
                            }
                            //随机是否换前关键词 随机从一个位置呢 开始
                            if (n4 == "1")
                            {
                                try
                                {
                                    // NhuoqusuijiINT includes its upper bound, so start runs from
                                    // −1 to Length − 1 and the list is rotated to begin at index
                                    // start. Example: a|b|c|d with start 2 gives strAfter "|c|d"
                                    // and strBefore "|a|b", hence c|d|a|b. With start −1 or 0
                                    // every item goes to strAfter and the order is kept.
                                    int start = NhuoqusuijiINT(0, strArrayGJZ.Length) - 1;
                                    string strBefore = "";
                                    string strAfter = "";
                                    for (int i1 = 0; i1 < strArrayGJZ.Length; i1++)
                                    {
                                        if (i1 < start)
                                        {
                                            strBefore = strBefore + "|" + strArrayGJZ[i1];
                                        }
                                        if (i1 >= start)
                                        {
                                            strAfter = strAfter + "|" + strArrayGJZ[i1];
                                        }
                                    }
                                    // When strBefore is empty this leaves a trailing '|', which
                                    // the trims on the next line remove before splitting.
                                    string strRotated = strAfter.Trim('|') + "|" + strBefore.Trim('|');
                                    strArrayGJZ = strRotated.Trim().Trim('|').Trim().Split('|');
                                }
                                catch
                                {
                                }
                            }

                                // Slot k receives choice k − 1, so choices are used in list order;
                                // with 5 choices and 3 slots only the first three, after any
                                // rotation, appear.
                                string strWenzhangLinshi3 = "";
                                for (int sgjzag = 0; sgjzag < strArrayWZMB.Length; sgjzag++)
                                {
                                    if (sgjzag == 0)
                                    {
                                        strWenzhangLinshi3 = strArrayWZMB[sgjzag];
                                    }
                                    else
                                    {
                                        //有序替换
                                        string strWordContentSs = strArrayGJZ[sgjzag - 1].Trim();
                                        try
                                        {
                                            for (int nys = 0; nys < 50; nys++)
                                            {
                                                if (strWordContentSs.Contains("【") && strWordContentSs.Contains("】"))
                                                {
                                                    try
                                                    {
                                                        int qiansh = strWordContentSs.IndexOf("【");
                                                        string qiantou = strWordContentSs.Substring(0, qiansh);
                                                        int qianwe = strWordContentSs.IndexOf("】") + 1;
                                                        string qiangwei = strWordContentSs.Substring(qianwe);

                                                        string strXiaoyuansu = strWordContentSs.Substring(qiansh, qianwe - qiansh);
                                                        if (txtYuanSuDKHs.Contains(strXiaoyuansu))
                                                        {
                                                            NysNameS = 0;
                                                            string strxiaoYuanSudaichu = ysNameS(dsNameYs, strXiaoyuansu, txtYuanSuDKHs);
                                                            strWordContentSs = qiantou + strxiaoYuanSudaichu + qiangwei;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                        // The piece count, not the choice count, sets how many
                                        // choices are used, since one is taken per piece after the
                                        // first.
                                        strWenzhangLinshi3 = strWenzhangLinshi3 + strWordContentSs + strArrayWZMB[sgjzag];
                                    }
                                }
                                strMoBans = strWenzhangLinshi3;
                            }
                        }
                }
                catch
                {
                }
            }
            // With test "1" leftover 【…】 spans are cut out. The pattern "【[*]】" has text on both
            // sides of [*], so canTongyong hands it to canTongyong3, which removes each span from
            // a 【 to the next 】. Stray single brackets are then dropped: "a【x】b】" becomes "ab】"
            // and then "ab".
            if (test == "1")
            {
                if ((strMoBans.Contains("【") && strMoBans.Contains("】")))
                {
                    strMoBans = canTongyong(strMoBans, "【[*]】");
                }
                strMoBans = strMoBans.Replace("【", "").Replace("】", "");
            }
            return strMoBans;
		}

        //子元素开始
        string ysNameS(DataSet dsNameYs, string strWordContentSs, string txtYuanSuDKHs)
        {
            // Returns the text for one nested tag such as "【size】": finds the row whose name
            // equals the tag without brackets, draws a random choice from its cleaned str3 and
            // expands tags inside that choice by calling itself. NysNameS is not reset here, so it
            // counts every call since the caller last set it to 0. If no row matches, the tag is
            // returned unchanged with its brackets.
            NysNameS++;//循环次数加一
            // After 50 calls the result is an empty string, so a cycle where a choice of a refers
            // to b and a choice of b refers back to a ends with the deepest tag removed instead of
            // recursing without end.
            if (NysNameS > 50)
            {
				strWordContentSs = "";
            } else {
                //获取表格的行数
                for (int n = 0; n < dsNameYs.Tables[0].Rows.Count; n++)
                {
                    //判断元素字段是否和元素名称相等
                    if (strWordContentSs.Replace("【", "").Replace("】", "") == dsNameYs.Tables[0].Rows[n]["ConText"].ToString().Trim())
                    {
                        // The choices get the same cleanup as in mobans. The loop keeps going
                        // after a match and compares later rows with the text already chosen, so a
                        // choice that equals another row's name is expanded again by that row.
                        string strWordContent = dsNameYs.Tables[0].Rows[n]["str3"].ToString().Replace("\r\n", "|");//拿到替换字符
                        strWordContent = strWordContent.Replace("【" + dsNameYs.Tables[0].Rows[n]["ConText"].ToString().Trim() + "】", "");
                        strWordContent = TihuanShuangzifu(strWordContent, " ");
                        strWordContent = strWordContent.Replace("| |", "|").Replace("|  |", "|").Replace("|   |", "|").TrimStart('|').TrimEnd('|');
                        strWordContent = TihuanShuangzifu(strWordContent, "|").Trim().TrimStart('|').TrimEnd('|').Trim();

                        //对设置框中的内容进行排列
                        string[] temp = strWordContent.Split('|');
                        string strN3 = dsNameYs.Tables[0].Rows[n]["n3"].ToString().Trim();
                        string strN4 = dsNameYs.Tables[0].Rows[n]["n4"].ToString().Trim();

                        // At this nested level modes "0" and "2" behave alike: the tag occurs
                        // once, so one random choice is drawn and the order and n4 rotation
                        // settings play no part.
                        if (strN3 == "0" || strN3 == "2")
                        {
                            try
                            {
                                //拿到随机数
                                Random ra = new Random(Guid.NewGuid().GetHashCode()); //增加种子
                                int ra3 = ra.Next(0, temp.Length);
                                strWordContentSs = temp[ra3];
                                //是对子字段里面的替换字段多重嵌套循环处理
                                for (int nys = 0; nys < 50; nys++)
                                {
                                    if (strWordContentSs.Contains("【") && strWordContentSs.Contains("】"))
                                    {
                                        try
                                        {
                                            int qiansh = strWordContentSs.IndexOf("【");
                                            string qiantou = strWordContentSs.Substring(0, qiansh);
                                            int qianwe = strWordContentSs.IndexOf("】") + 1;
                                            string qiangwei = strWordContentSs.Substring(qianwe);

                                            string strXiaoyuansu = strWordContentSs.Substring(qiansh, qianwe - qiansh);
                                            if (txtYuanSuDKHs.Contains(strXiaoyuansu))
                                            {
                                                // The recursive call shares the NysNameS budget with
                                                // this one, so deep or repeated nesting runs out
                                                // after 50 calls in total.
                                                strWordContentSs = ysNameS(dsNameYs, strXiaoyuansu, txtYuanSuDKHs);
                                                strWordContentSs = qiantou + strWordContentSs + qiangwei;
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        else if (strN3 == "1")
                        {
                            //拿到随机数
                            Random ra = new Random(Guid.NewGuid().GetHashCode()); //增加种子
                            int ra3 = ra.Next(0, temp.Length);
                            strWordContentSs = temp[ra3];

                            try
                            {
                                // Mode "1" writes the chosen text back into this row's str3 in the
                                // caller's DataSet, so every later lookup of the same tag, in this
                                // call or any later one on that DataSet, finds only this choice. A
                                // failed write is ignored.
                                dsNameYs.Tables[0].Rows[n]["str3"] = strWordContentSs;
                            }
                            catch
                            {
                            }
                            //是对子字段里面的替换字段多重嵌套循环处理
                            for (int nys = 0; nys < 50; nys++)
                            {
                                if (strWordContentSs.Contains("【") && strWordContentSs.Contains("】"))
                                {
                                    try
                                    {
                                        int qiansh = strWordContentSs.IndexOf("【");
                                        string qiantou = strWordContentSs.Substring(0, qiansh);
                                        int qianwe = strWordContentSs.IndexOf("】") + 1;
                                        string qiangwei = strWordContentSs.Substring(qianwe);

                                        string strXiaoyuansu = strWordContentSs.Substring(qiansh, qianwe - qiansh);
                                        if (txtYuanSuDKHs.Contains(strXiaoyuansu))
                                        {
                                            strWordContentSs = ysNameS(dsNameYs, strXiaoyuansu, txtYuanSuDKHs);
                                            strWordContentSs = qiantou + strWordContentSs + qiangwei;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return strWordContentSs;
            //子元素结束
        }

        /// <summary>
        /// Variant of ysNameS that also takes a slotted template (pieces split on ㄓ) and reports
        /// through its ref parameters the n3, n4 and cleaned choice string of the matched row.
        /// Modes "0" and "2" fill the template's slots as mobans does, leaving strWordContentSs
        /// with the text placed in the last slot; mode "1" yields the single expanded choice. That
        /// text is what is returned, and a template without ㄓ leaves the tag unchanged. NysNameS
        /// caps the calls at 50 here too and is not reset inside.
        /// </summary>
        string ysNameS1(DataSet dsNameYs, string strWordContentSs, ref string strN3, ref string strN4, ref string strWordContent, string strWenzhangLinshi, string txtYuanSuDKHs)
        {
            string strWenzhangLinshi9 = strWenzhangLinshi;
            NysNameS++;//循环次数加一
            if (NysNameS > 50)
            {
                strWordContentSs = "";
            }else
            {
                    //获取表格的行数
                for (int n = 0; n < dsNameYs.Tables[0].Rows.Count; n++)
                    {
                        //判断元素字段是否和元素名称相等
                        if (strWordContentSs.Replace("【", "").Replace("】", "") == dsNameYs.Tables[0].Rows[n]["ConText"].ToString().Trim())
                        {
                            strWordContent = dsNameYs.Tables[0].Rows[n]["str3"].ToString().Replace("\r\n", "|");//拿到替换字符
                            strWordContent = strWordContent.Replace("【" + dsNameYs.Tables[0].Rows[n]["ConText"].ToString().Trim() + "】", "");
                            strWordContent = TihuanShuangzifu(strWordContent, " ");
                            strWordContent = strWordContent.Replace("| |", "|").Replace("|  |", "|").Replace("|   |", "|").TrimStart('|').TrimEnd('|');
                            strWordContent = TihuanShuangzifu(strWordContent, "|").Trim().TrimStart('|').TrimEnd('|').Trim();

                            //对设置框中的内容进行排列
                            string[] temp = strWordContent.Split('|');
                            // A nested call made further down writes these ref parameters as well,
                            // so after it returns they describe the nested row rather than this
                            // one.
                            strN3 = dsNameYs.Tables[0].Rows[n]["n3"].ToString().Trim();
                            strN4 = dsNameYs.Tables[0].Rows[n]["n4"].ToString().Trim();
                            if (strN3 == "0")
                            {                           
                                //换循环替换
                                string strWenzhangLinshi2 = "";
                                string[] strArrayWZMB = strWenzhangLinshi.Split('ㄓ');
                                for (int sgjzag = 0; sgjzag < strArrayWZMB.Length; sgjzag++)
                                {
                                    if (sgjzag == 0)
                                    {
                                        strWenzhangLinshi2 = strArrayWZMB[sgjzag];
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // Mode "0": each slot draws its own random choice and
                                            // expands it before being appended with the next
                                            // piece.
                                            Random ra = new Random(Guid.NewGuid().GetHashCode());
                                            int ssr3 = ra.Next(0, temp.Length);
                                            strWordContentSs = temp[ssr3];
                                            for (int nys = 0; nys < 50; nys++)
                                            {
                                                if (strWordContentSs.Contains("【") && strWordContentSs.Contains("】"))
                                                {
                                                    try
                                                    {
                                                        int qiansh = strWordContentSs.IndexOf("【");
                                                        string qiantou = strWordContentSs.Substring(0, qiansh);
                                                        int qianwe = strWordContentSs.IndexOf("】") + 1;
                                                        string qiangwei = strWordContentSs.Substring(qianwe);

                                                        string strXiaoyuansu = strWordContentSs.Substring(qiansh, qianwe - qiansh);
                                                        if (txtYuanSuDKHs.Contains(strXiaoyuansu))
                                                        {
                                                            // The nested call receives the same template and the
                                                            // same ref variables as this one.
                                                            string strxiaoYuanSudaichu = ysNameS1(dsNameYs, strXiaoyuansu, ref strN3, ref strN4, ref strWordContent, strWenzhangLinshi, txtYuanSuDKHs);
                                                            strWordContentSs = qiantou + strxiaoYuanSudaichu + qiangwei;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                            strWenzhangLinshi2 = strWenzhangLinshi2 + strWordContentSs + strArrayWZMB[sgjzag];
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                strWenzhangLinshi9 = strWenzhangLinshi2;
                            }
                            else if (strN3 == "1")
                            {
                            
                                //拿到随机数
                                Random ra = new Random(Guid.NewGuid().GetHashCode());
                                int ss3 = ra.Next(0, temp.Length);
                                strWordContentSs = temp[ss3];
                                try
                                {
                                    // Same write-back as in ysNameS: the chosen text replaces str3
                                    // in the caller's DataSet row.
                                    dsNameYs.Tables[0].Rows[n]["str3"] = strWordContentSs;
                                }
                                catch
                                {
                                }
                                //是对子字段里面的替换字段多重嵌套循环处理
                                for (int nys = 0; nys < 50; nys++)
                                {
                                    if (strWordContentSs.Contains("【") && strWordContentSs.Contains("】"))
                                    {
                                        try
                                        {
                                            int qiansh = strWordContentSs.IndexOf("【");
                                            string qiantou = strWordContentSs.Substring(0, qiansh);
                                            int qianwe = strWordContentSs.IndexOf("】") + 1;
                                            string qiangwei = strWordContentSs.Substring(qianwe);

                                            string strXiaoyuansu = strWordContentSs.Substring(qiansh, qianwe - qiansh);
                                            if (txtYuanSuDKHs.Contains(strXiaoyuansu))
                                            {
                                                string strxiaoYuanSudaichu = ysNameS1(dsNameYs, strXiaoyuansu, ref strN3, ref strN4, ref strWordContent, strWenzhangLinshi, txtYuanSuDKHs);
                                                strWordContentSs = qiantou + strxiaoYuanSudaichu + qiangwei;
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                strWenzhangLinshi9 = strWenzhangLinshi.Replace("ㄓ", strWordContentSs);
                            }

                            else if (strN3 == "2")
                            {
                                //有序替换
                                string[] strArrayWZMB = strWenzhangLinshi.Split('ㄓ');
                                // Mode "2": ordered fill with the same padding as in mobans; the
                                // padding is appended to the caller's strWordContent through the
                                // ref parameter.
                                int wzmb = temp.Length;
                                int strGJzengjia = strArrayWZMB.Length;
                                if (strGJzengjia > (wzmb + 1))
                                {
                                    //为了避免关键词不够用，文字模板过多的情况，对关键词进行补齐
                                    int gjz1 = strGJzengjia / wzmb;
                                    int gjz2 = strGJzengjia % wzmb;
                                    for (int gjzzd = 0; gjzzd < (gjz1 - 1); gjzzd++)
                                    {
                                        strWordContent = strWordContent + "|" + string.Join("|", temp);
                                    }
                                    for (int gjzdyu = 0; gjzdyu < gjz2; gjzdyu++)
                                    {
                                        strWordContent = strWordContent + "|" + temp[gjzdyu].Trim();
                                    }
                                    temp = strWordContent.Split('|');
                                }
                                //随机是否换前关键词 随机从一个位置呢 开始
                                if (strN4 == "1")
                                {
                                    try
                                    {
                                        // Rotation works as in mobans: a random start from −1 to
                                        // Length − 1 becomes the first item, and −1 or 0 keep the
                                        // order.
                                        int start = NhuoqusuijiINT(0, temp.Length) - 1;
                                        string strBefore = "";
                                        string strAfter = "";
                                        for (int i1 = 0; i1 < temp.Length; i1++)
                                        {
                                            if (i1 < start)
                                            {
                                                strBefore = strBefore + "|" + temp[i1];
                                            }
                                            if (i1 >= start)
                                            {
                                                strAfter = strAfter + "|" + temp[i1];
                                            }
                                        }
                                        string strRotated = strAfter.Trim('|') + "|" + strBefore.Trim('|');
                                        temp = strRotated.Trim().Trim('|').Trim().Split('|');
                                    }
                                    catch
                                    {
                                    }
                                }
                                string strWenzhangLinshi2 = "";
                                for (int sgjzag = 0; sgjzag < strArrayWZMB.Length; sgjzag++)
                                {
                                    if (sgjzag == 0)
                                    {
                                        strWenzhangLinshi2 = strArrayWZMB[sgjzag];
                                    }
                                    else
                                    {
                                        // Slot k takes choice k − 1, and strWordContentSs keeps
                                        // the last slot's text after the loop, which is the value
                                        // returned.
                                        strWordContentSs = temp[sgjzag - 1].Trim();
                                        try
                                        {
                                            for (int nys = 0; nys < 50; nys++)
                                            {
                                                if (strWordContentSs.Contains("【") && strWordContentSs.Contains("】"))
                                                {
                                                    try
                                                    {
                                                        int qiansh = strWordContentSs.IndexOf("【");
                                                        string qiantou = strWordContentSs.Substring(0, qiansh);
                                                        int qianwe = strWordContentSs.IndexOf("】") + 1;
                                                        string qiangwei = strWordContentSs.Substring(qianwe);

                                                        string strXiaoyuansu = strWordContentSs.Substring(qiansh, qianwe - qiansh);
                                                        if (txtYuanSuDKHs.Contains(strXiaoyuansu))
                                                        {
                                                            string strxiaoYuanSudaichu = ysNameS1(dsNameYs, strXiaoyuansu, ref strN3, ref strN4, ref strWordContent, strWenzhangLinshi, txtYuanSuDKHs);
                                                            strWordContentSs = qiantou + strxiaoYuanSudaichu + qiangwei;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                        strWenzhangLinshi2 = strWenzhangLinshi2 + strWordContentSs + strArrayWZMB[sgjzag];
                                    }
                                }
                                strWenzhangLinshi9 = strWenzhangLinshi2;
                        }
                    }
                }
            }
            return strWordContentSs;
            //子元素结束
        }

        #endregion

        #region 随机读取
        /// <summary>
        /// Returns a random integer from a to b inclusive, for example (1, 6) gives 1 to 6 and (3,
        /// 3) gives 3. If a &gt; b, or b is int.MaxValue so that b + 1 wraps to int.MinValue in the
        /// default unchecked context, Next throws and 0 is returned.
        /// </summary>
        public int NhuoqusuijiINT(int a, int b) {
            int intResult;
            try
            {
                // Seeding from a new Guid hash on each call keeps calls in quick succession from
                // getting the same time-based seed.
                Random ra = new Random(Guid.NewGuid().GetHashCode()); //增加种子
                intResult = ra.Next(a, b+1);
            }
            catch
            {
                intResult = 0;
            }
            return intResult;
        }
        /// <summary>
        /// String form of NhuoqusuijiINT: both bounds are parsed with int.Parse and the upper one
        /// is made inclusive by adding 1. Text that does not parse, null, or bounds that make Next
        /// throw give 0, which cannot be told apart from a drawn 0.
        /// </summary>
        public int NhuoqusuijiSTR(string a,string b)
        {
            int intResult;
            try
            {
                Random ra = new Random(Guid.NewGuid().GetHashCode()); //增加种子
                int aa = int.Parse(a);
                int bb = int.Parse(b) + 1;
                intResult= ra.Next(aa, bb);
            }
            catch
            {
                intResult= 0;
            }
            return intResult;
        }
        #endregion

        #region 替换双字符

        /// <summary>
        /// Collapses every run of the string j3 to a single j3 and returns the result. Each Replace
        /// pass merges pairs, so with j3 " " the text "a    b" becomes "a  b" and one recursive
        /// call makes it "a b". A null j2 throws inside the try and null comes back; an empty j3
        /// makes Replace throw, so the text is returned unchanged.
        /// </summary>
        public string TihuanShuangzifu(string j2, string j3)
        {
            string strGuolv = j2;
            try
            {
                if (strGuolv.Contains(j3 + j3))
                {
                    strGuolv = strGuolv.Replace(j3 + j3, j3);
                }
                // Runs of three or more can leave new pairs, as three spaces become two, so the
                // method calls itself until no pair is left.
                if (strGuolv.Contains(j3 + j3))
                {
                    strGuolv = TihuanShuangzifu(strGuolv, j3);
                }
                else
                {
                    return strGuolv;
                }
                // Only calls that recursed reach this point. They bump the FlushMemorys counter
                // shared with mobans, and at 5000 reset it, start a background memory trim and
                // pause 30 ms.
                FlushMemorys++;
                try
                {
                    if (FlushMemorys >= 5000)
                    {
                        FlushMemorys = 0;
                        FlushMemory();
                        System.Threading.Thread.Sleep(30);
                    }
                }
                catch
                {
                }
            }
            catch
            {
            }
            return strGuolv;
        }
        #region 内存释放开始
        /// <summary>
        /// SetProcessWorkingSetSize from kernel32; chushhuaBinds passes −1 for both sizes, which
        /// asks Windows to remove as many pages as it can from the process working set.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize);
        /// <summary>
        /// Starts a new thread running chushhuaBinds and returns at once; the field chushhuaBind
        /// keeps only the latest thread and nothing waits for it to finish.
        /// </summary>
        public void FlushMemory()
        {
            chushhuaBind = new Thread(new ThreadStart(chushhuaBinds));
            chushhuaBind.Start();
        }
        public void chushhuaBinds()
        {
            // BchushhuaBind is cleared while a trim runs and set again afterwards, so a thread
            // that finds it false returns without doing anything and overlapping requests do not
            // trim together.
            if (BchushhuaBind)
            {
                BchushhuaBind = false;
                try
                {

                    int memoryUsage;
                    // WorkingSet64 is in bytes; dividing by 1048576 (1024 × 1024) gives whole MiB,
                    // so 31,457,280 bytes gives 30, which is above the 20 MiB threshold.
                    memoryUsage = (int)(System.Diagnostics.Process.GetCurrentProcess().WorkingSet64 / 1048576);
                    if (memoryUsage > 20)
                    {
                        // A full collection followed by waiting for finalizers frees what it can
                        // before the working set is trimmed.
                        System.GC.Collect();
                        System.GC.WaitForPendingFinalizers();
                        // The kernel32 call is made only on Windows NT-family platforms.
                        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                        {
                            SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
                        }
                    }

                }
                catch
                {
                }
                // Reached even after an exception, because the catch is empty, so the guard flag
                // is released again.
                BchushhuaBind = true;
            }
        }

        #endregion
        //补充方案
        public string canTongyong(string j2, string strShanchu)
        {
            // Cuts text from j2 according to strShanchu, a pattern holding the wildcard [*]. With
            // text only before [*], such as "--[*]", it keeps what precedes the first "--"; with
            // text only after it, such as "[*]::", it keeps what follows the last "::"; with text
            // on both sides it hands off to canTongyong3. A pattern without [*], or exactly "[*]",
            // leaves j2 unchanged, and so does any failure.
            string strWeiz = j2;
            // int_b is where [*] starts and int_b1 the index just after it, so int_b1 == Length
            // means [*] ends the pattern and int_b == 0 means it starts it.
            int int_b = strShanchu.IndexOf("[*]");
            int int_b1 = strShanchu.IndexOf("[*]") + 3;
            //没有[*]
            try
            {
                //是否[*]在关键词前
                if (int_b != 0 && int_b1 == strShanchu.Length)
                {
                    // strHouzhui is the text before [*]. The presence check ignores case but
                    // IndexOf does not, so a match that differs only in case makes Substring throw
                    // and the catch returns j2 unchanged.
                    string strHouzhui = strShanchu.Substring(0, int_b);
                    if (strWeiz.ToLower().Contains(strHouzhui.ToLower()))
                    {

                        // Example: "abc--x--y" with "--[*]" gives "abc", the text before the first
                        // occurrence.
                        int int_hz = strWeiz.IndexOf(strHouzhui);
                        return strWeiz.Substring(0, int_hz);
                    }
                    else
                    {
                        return strWeiz;
                    }
                }
            }
            catch
            {
                return strWeiz;
            }
            try
            {
                if (int_b == 0 && int_b1 != strShanchu.Length)
                {
                    // strQianzui is the text after [*]; the result is what follows its last
                    // occurrence, so "a::b::c" with "[*]::" gives "c".
                    string strQianzui = strShanchu.Substring(int_b1);
                    if (strWeiz.ToLower().Contains(strQianzui.ToLower()))
                    {
                        int int_qz = strWeiz.LastIndexOf(strQianzui) + strQianzui.Length;
                        return strWeiz.Substring(int_qz);
                    }
                    else
                    {
                        return strWeiz;
                    }
                }
            }
            catch
            {
                return strWeiz;
            }
            //有[*]
            try
            {
                // Only patterns with text on both sides of [*] reach canTongyong3.
                if (int_b != 0 && int_b1 != strShanchu.Length)
                {

                    return canTongyong3(strWeiz, strShanchu);
                }
                else
                {
                    return strWeiz;
                }
            }
            catch
            {
                return strWeiz;
            }
        }
        /// <summary>
        /// Removes every span that starts at the first occurrence of the text before [*] and ends
        /// at the next occurrence of the text after it, one span per recursive call until none is
        /// left. Example with "&lt;[*]&gt;": "x&lt;a&gt;y&lt;b&gt;z" loses "&lt;a&gt;" to give
        /// "xy&lt;b&gt;z", then "&lt;b&gt;" to give "xyz". Each removal shortens the string, so the
        /// recursion ends.
        /// </summary>
        public string canTongyong3(string j2, string strShanchu)
        {

            string strWeiz = j2;

            int int_qhz = strShanchu.IndexOf("[*]");
            int int_qhz1 = strShanchu.IndexOf("[*]") + 3;
            //有[*]
            try
            {
                string strQianzui = strShanchu.Substring(0, int_qhz);
                string strHouzui = strShanchu.Substring(int_qhz1);

                if (strWeiz.ToLower().Contains(strQianzui.ToLower()) && strWeiz.ToLower().Contains(strHouzui.ToLower()))
                {
                    int int_qz = strWeiz.IndexOf(strQianzui);
                    // The end marker is searched only after the start marker, so "x>y<z" finds no
                    // end and the text is returned as it is.
                    int int_hz = strWeiz.IndexOf(strHouzui, int_qz + strQianzui.Length);
                    if (int_qz <= int_hz)
                    {
                        // Remove deletes from the start marker through the end of the end marker,
                        // both markers included.
                        strWeiz = strWeiz.Remove(int_qz, int_hz + strHouzui.Length - int_qz);

                        strWeiz = canTongyong3(strWeiz, strShanchu);
                    }
                    else
                    {
                        return strWeiz;
                    }
                }
                else
                {
                    return strWeiz;
                }
            }
            catch
            {
                return strWeiz;
            }
            return strWeiz;
        }
        //补充方案
        public string canTongyongTH(string j2, string strShanchu, string strTihuanH)
        {
            // Same three pattern cases as canTongyong, but the cut-off part is replaced by
            // strTihuanH: "abc--x" with "--[*]" and "!" gives "abc!", "a::b" with "[*]::" gives
            // "!b", and text on both sides of [*] goes to canTongyongTH3. Patterns without [*] and
            // failures return j2 unchanged.
            string strWeiz = j2;
            int int_b = strShanchu.IndexOf("[*]");
            int int_b1 = strShanchu.IndexOf("[*]") + 3;
            //没有[*]
            try
            {
                //是否[*]在关键词前
                if (int_b != 0 && int_b1 == strShanchu.Length)
                {
                    string strHouzhui = strShanchu.Substring(0, int_b);
                    if (strWeiz.ToLower().Contains(strHouzhui.ToLower()))
                    {
                        return strWeiz.Substring(0, strWeiz.IndexOf(strHouzhui)) + strTihuanH;
                    }
                    else
                    {
                        return strWeiz;
                    }
                }
            }
            catch
            {
                return strWeiz;
            }
            try
            {
                if (int_b == 0 && int_b1 != strShanchu.Length)
                {
                    string strQianzui = strShanchu.Substring(int_b1);
                    if (strWeiz.ToLower().Contains(strQianzui.ToLower()))
                    {
                        int int_qz = strWeiz.LastIndexOf(strQianzui) + strQianzui.Length;
                        return strTihuanH + strWeiz.Substring(int_qz);
                    }
                    else
                    {
                        return strWeiz;
                    }
                }
            }
            catch
            {
                return strWeiz;
            }
            //有[*]
            try
            {
                if (int_b != 0 && int_b1 != strShanchu.Length)
                {

                    return canTongyongTH3(strWeiz, strShanchu, strTihuanH);
                }
                else
                {
                    return strWeiz;
                }
            }
            catch
            {
                return strWeiz;
            }
        }

        /// <summary>
        /// Replaces each span from the first start marker to the next end marker with strTihuanH,
        /// recursing until no span remains. Replace changes every copy of the found span at once.
        /// The span text is kept in the field strZifu across the recursive calls.
        /// </summary>
        public string canTongyongTH3(string j2, string strShanchu,string strTihuanH)
        {

            string strWeiz = j2;

            int int_qhz = strShanchu.IndexOf("[*]");
            int int_qhz1 = strShanchu.IndexOf("[*]") + 3;
            //有[*]
            try
            {
                string strQianzui = strShanchu.Substring(0, int_qhz);
                string strHouzui = strShanchu.Substring(int_qhz1);

                if (strWeiz.ToLower().Contains(strQianzui.ToLower()) && strWeiz.ToLower().Contains(strHouzui.ToLower()))
                {
                    int int_qz = strWeiz.IndexOf(strQianzui);
                    int int_hz = strWeiz.IndexOf(strHouzui, int_qz + strQianzui.Length);
                    if (int_qz <= int_hz)
                    {
                        // If the span already equals the replacement, its copies become the marker
                        // ㄓ so the next call does not find it again; a replacement containing both
                        // markers would otherwise be found on every call. Example with "<[*]>" and
                        // "<x>": "a<b>c<x>d" gives "a<x>c<x>d", then "aㄓcㄓd", and when no span is
                        // left ㄓ is turned back into strZifu, "<x>", giving "a<x>c<x>d".
                        strZifu = strWeiz.Substring(int_qz, int_hz + strHouzui.Length - int_qz);
                        if (strZifu != strTihuanH)
                        {
                            strWeiz = strWeiz.Replace(strZifu, strTihuanH);
                        }
                        else
                        {
                            strWeiz = strWeiz.Replace(strZifu, "ㄓ");
                        }
                        strWeiz = canTongyongTH3(strWeiz, strShanchu, strTihuanH);
                    }
                    else
                    {
                        // Every exit turns ㄓ back into the text held in strZifu and then clears
                        // it; a ㄓ already present in j2 is replaced by that text too.
                        if (strWeiz.Contains("ㄓ"))
                        {
                            strWeiz = strWeiz.Replace("ㄓ", strZifu);
                            strZifu = "";
                        }
                        return strWeiz;
                    }
                }
                else
                {
                    if (strWeiz.Contains("ㄓ"))
                    {
                        strWeiz = strWeiz.Replace("ㄓ", strZifu);
                        strZifu = "";
                    }
                    return strWeiz;
                }
            }
            catch
            {
                if (strWeiz.Contains("ㄓ"))
                {
                    strWeiz = strWeiz.Replace("ㄓ", strZifu);
                    strZifu = "";
                }
                return strWeiz;
            }
            if (strWeiz.Contains("ㄓ"))
            {
                strWeiz = strWeiz.Replace("ㄓ", strZifu);
                strZifu = "";
            }
            return strWeiz;
        }
        #endregion

        /// <summary>
        /// Picks a browser emulation value for the executable appName1 and writes it through
        /// SetIEbanbenchuangjian. The choice comes from System\IEbanben.txt under the startup
        /// folder, read as GB2312; if that file is missing, empty or unreadable, it comes from the
        /// installed Internet Explorer version. Errors anywhere are swallowed.
        /// </summary>
        public void SetIEbanben(string appName1)
        {
            string txtExeJI = "";
            try
            {
                //读取当前目录IE.txt里面的内容
                try
                {
                    string strExepath = Application.StartupPath + "\\System\\IEbanben.txt";
                    System.IO.FileStream fs = new System.IO.FileStream(strExepath, System.IO.FileMode.Open);
                    System.IO.StreamReader sr = new System.IO.StreamReader(fs, Encoding.GetEncoding("GB2312"));
                    txtExeJI = sr.ReadToEnd().Trim();
                    sr.Close();
                    fs.Close();
                }
                catch
                {
                }

                string IEvalue = "";
                // The file text must match exactly after trimming and is case-sensitive: "ie8"
                // gives 8000, "ie8增强" 8888, "ie11" 11000 and "ie11增强" 11001. Any other nonblank
                // text, "IE8" or anything containing "Edge" included, gives 6000, so the registry
                // fallback below is used only for a blank or unread file.
                if (txtExeJI != "")
                {
                    try
                    {
                        if (txtExeJI == "ie7")
                        {
                            IEvalue = "7000";
                        }
                        else if (txtExeJI == "ie8")
                        {
                            IEvalue = "8000";
                        }
                        else if (txtExeJI == "ie8增强")
                        {
                            IEvalue = "8888";
                        }
                        else if (txtExeJI == "ie9")
                        {
                            IEvalue = "9000";
                        }
                        else if (txtExeJI == "ie9增强")
                        {
                            IEvalue = "9999";
                        }
                        else if (txtExeJI == "ie10")
                        {
                            IEvalue = "10000";
                        }
                        else if (txtExeJI == "ie10增强")
                        {
                            IEvalue = "10001";
                        }
                        else if (txtExeJI == "ie11")
                        {
                            IEvalue = "11000";
                        }
                        else if (txtExeJI == "ie11增强")
                        {
                            IEvalue = "11001";
                        }
                        else if (txtExeJI.Contains("Edge"))
                        {
                            IEvalue = "6000";
                        }
                        else
                        {
                            IEvalue = "6000";
                        }
                    }
                    catch
                    {
                    }
                }
                if (IEvalue == "")
                {
                    //默认探测本机IE版本
                    try
                    {
                        // DuqumorenIEbanben returns the Version value or its failure text; only
                        // the first three characters are compared, so "11.0.9600" gives 11000,
                        // while 8, 9 and 10 map to 8888, 9999 and 10001. The failure text matches
                        // no prefix and gives 6000; a version shorter than three characters makes
                        // Substring throw and leaves IEvalue empty.
                        string strVersion = DuqumorenIEbanben();
                        if (strVersion.Substring(0, 3).Contains("7.0"))
                        {
                            IEvalue = "7000";
                        }
                        else if (strVersion.Substring(0, 3).Contains("8.0"))
                        {
                            IEvalue = "8888";
                        }
                        else if (strVersion.Substring(0, 3).Contains("9.0"))
                        {
                            IEvalue = "9999";
                        }
                        else if (strVersion.Substring(0, 3).Contains("10."))
                        {
                            IEvalue = "10001";
                        }
                        else if (strVersion.Substring(0, 3).Contains("11."))
                        {
                            IEvalue = "11000";
                        }
                        else if (strVersion.Contains("Edge"))
                        {
                            IEvalue = "6000";
                        }
                        else
                        {
                            IEvalue = "6000";
                        }
                    }
                    catch
                    {
                    }
                }
                // An empty IEvalue reaches SetIEbanbenchuangjian, which then writes nothing.
                SetIEbanbenchuangjian(appName1, IEvalue);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets or removes the emulation value for appName from the name strQidongname instead of
        /// the text file. The same exact names map to the same numbers as in SetIEbanben; "Edge"
        /// gives 6000 only when Environment.OSVersion reports a major version of 10 or more. Any
        /// other name, an empty one, or "Edge" on an older version leaves IEvalue empty, and then
        /// the registry value is deleted rather than set.
        /// </summary>
        public void SetIEbanbenExe(string appName,string strQidongname)
        {
            try
            {
                string IEvalue = "";
                try
                {
                    OperatingSystem os = Environment.OSVersion;
                    int osVersion = os.Version.Major;

                    if (strQidongname == "ie7")
                    {
                        IEvalue = "7000";
                    }
                    else if (strQidongname == "ie8")
                    {
                        IEvalue = "8000";
                    }
                    else if (strQidongname == "ie8增强")
                    {
                        IEvalue = "8888";
                    }
                    else if (strQidongname == "ie9")
                    {
                        IEvalue = "9000";
                    }
                    else if (strQidongname == "ie9增强")
                    {
                        IEvalue = "9999";
                    }
                    else if (strQidongname == "ie10")
                    {
                        IEvalue = "10000";
                    }
                    else if (strQidongname == "ie10增强")
                    {
                        IEvalue = "10001";
                    }
                    else if (strQidongname == "ie11")
                    {
                        IEvalue = "11000";
                    }
                    else if (strQidongname == "ie11增强")
                    {
                        IEvalue = "11001";
                    }
                    else if (strQidongname == "Edge")
                    {
                        if (osVersion >= 10)
                        {
                            IEvalue = "6000";
                        }
                        else
                        {
                            IEvalue = "";
                        }
                    }
                    else if (strQidongname == "")
                    {
                        IEvalue = "";
                    }
                }
                catch
                {
                }
                if (IEvalue == "")
                {
                    try
                    {
                        SetIEbanbenshanchu(appName);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    SetIEbanbenchuangjian(appName, IEvalue);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Deletes appName's value under FEATURE_BROWSER_EMULATION in HKEY_LOCAL_MACHINE, both
        /// under SOFTWARE and under SOFTWARE\Wow6432Node. Names without ".exe", compared ignoring
        /// case, are left alone.
        /// </summary>
        public void SetIEbanbenshanchu(string appName)
        {
            try
            {
                if (appName.ToLower().Contains(".exe"))
                {
                    try
                    {
                        string registryPath = @"SOFTWARE\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION";
                        Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine;
                        // OpenSubKey returns null when the key does not exist, and opening it for
                        // writing needs rights to HKEY_LOCAL_MACHINE; either failure is caught and
                        // the second path is still tried. DeleteValue with false does not throw
                        // when the value is missing.
                        Microsoft.Win32.RegistryKey skey = key.OpenSubKey(registryPath, true);
                        skey.DeleteValue(appName, false);
                        skey.Close();
                    }
                    catch
                    {

                    }
                    // The Wow6432Node path has its own try, so a failure on the first path does
                    // not stop it.
                    try
                    {
                        string registryPathW6432 = @"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION";
                        Microsoft.Win32.RegistryKey keyW6432 = Microsoft.Win32.Registry.LocalMachine;
                        Microsoft.Win32.RegistryKey skeyW6432 = keyW6432.OpenSubKey(registryPathW6432, true);
                        skeyW6432.DeleteValue(appName, false);
                        skeyW6432.Close();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Writes strIEvalue as a DWord named appName under both FEATURE_BROWSER_EMULATION paths in
        /// HKEY_LOCAL_MACHINE. Nothing happens for an empty value or a name without ".exe".
        /// </summary>
        public void SetIEbanbenchuangjian(string appName, string strIEvalue)
        {
            try
            {
                if (strIEvalue != "" && appName.ToLower().Contains(".exe"))
                {
                    try
                    {
                        string registryPath = @"SOFTWARE\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION";
                        // The current value is read first and the write skipped when it already
                        // equals strIEvalue; a missing value reads as the failure text, which
                        // never equals a number, so it is then written.
                        string strValue = DuqumorenIEbanbenshuju(appName, registryPath);
                        if (strValue != strIEvalue)
                        {
                            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION",
                                appName, strIEvalue, Microsoft.Win32.RegistryValueKind.DWord);
                        }
                    }
                    catch
                    {
                    }
                    // Each path has its own try, so failing to write one still lets the other be
                    // tried.
                    try
                    {
                        string registryPathW6432 = @"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION";
                        string strW6432 = DuqumorenIEbanbenshuju(appName, registryPathW6432);
                        if (strW6432 != strIEvalue)
                        {
                            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION",
                                appName, strIEvalue, Microsoft.Win32.RegistryValueKind.DWord);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 读取默认指定键的内容
        /// </summary>
        /// <param name="path">注册表路径</param>
        /// <returns>返回指定键的值</returns>
        private string DuqumorenIEbanbenshuju(string appName1, string path)
        {
            // The using block disposes the opened subkey. A missing key or value throws inside the
            // try, as OpenSubKey or GetValue yield null, and the failure text "读取失败！" is returned
            // instead, which SetIEbanbenchuangjian treats as differing from any number.
            try
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine;
                using (rk = rk.OpenSubKey(path))
                {
                    return rk.GetValue(appName1).ToString();
                }
            }
            catch
            {
            }
            return "读取失败！";
        }
        /// <summary>
        /// Returns the Version string from HKEY_LOCAL_MACHINE\Software\Microsoft\Internet Explorer,
        /// falling back to the Wow6432Node copy, and "读取失败！" when neither can be read.
        /// </summary>
        public string DuqumorenIEbanben()
        {
            string strVersion = "";
            try
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine;
                using (rk = rk.OpenSubKey(@"Software\Microsoft\Internet Explorer"))
                {
                    strVersion = rk.GetValue("Version").ToString();
                    return strVersion;
                }
            }
            catch
            {
            }
            // Reached only when the first read threw, so strVersion is still empty here and the
            // second path is always tried.
            if (strVersion == "")
            {
                try
                {
                    Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine;
                    using (rk = rk.OpenSubKey(@"Software\Wow6432Node\Microsoft\Internet Explorer"))
                    {
                        strVersion = rk.GetValue("Version").ToString();
                        return strVersion;
                    }
                }
                catch
                {
                }
            }
            return "读取失败！";
        }

        /// <summary>
        /// Each overload in this group passes only text to G and returns its result; arg2 to arg6
        /// are ignored.
        /// </summary>
        private string ZZww1WW1NUwwwwD(string text, string arg2, string arg3, string arg4, string arg5, string arg6)
        {
            string result = G(text);
            return result;
        }
        private string ZZww1WW1NUwwww11(string text, string arg2, string arg3, string arg4, string arg5, string arg6)
        {
            string result = G(text);
            return result;
        }
        private string ZZww1WW1NUwwww2(string text, string arg2, string arg3, string arg4, string arg5, string arg6)
        {
            string result = G(text);
            return result;
        }
        private string ZZww1WW1NUwwD1WW(string text, string arg2, string arg3, string arg4, string arg5, string arg6)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// Five-argument overloads with the same behaviour: only text is passed on to G.
        /// </summary>
        private string ZZww1WW1NUwwwwD(string text, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        private string ZZww1WW1NUwwww11(string text, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        private string ZZww1WW1NUwwww2(string text, string arg2, string arg3, string arg4, string arg5)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// Four-argument overloads, again forwarding text alone to G.
        /// </summary>
        private string ZZww1WW1NUwwwwD(string text, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        private string ZZww1WW1NUwwww11(string text, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        private string ZZww1WW1NUwwww2(string text, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
        /// <summary>
        /// Forwards text to G like the others; the remaining arguments are not used.
        /// </summary>
        private string ZZww1WW1NUD1NU7D(string text, string arg2, string arg3, string arg4)
        {
            string result = G(text);
            return result;
        }
	}
}
