/*
 * Provides type-ahead address entry for two text boxes, textBoxLoadingArea and
 * textBoxUnloadingArea, which share one suggestion list, listViewLoadingAreas. As text is entered,
 * a LoadList method searches SidoAreaList and fills the list. It puts the list under the active
 * box and sets its Tag to "1" or "2". Accepting an entry with Enter or a click merges it with the
 * typed words and writes the result into whichever box the Tag names. An AutoSido method then sets
 * comboBoxLSiDo or comboBoxUSiDo to the first word of the matches. Accepting an entry reads the
 * Tag, so a LoadList call must have set it first.
 */
namespace SyreVel.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using SyreVel.MyInsertface;
    using SyreVel.Utils;

    public partial class CargoControl : UserControl, UserControlInterface
    {
        /// <summary>
        /// Rebuilds the suggestion list from the first word typed into the loading box and may set
        /// comboBoxLSiDo to a shared first word. The first word is matched in tiers against
        /// SidoAreaList: first Sido alone, and only if nothing matches, Gugun, then Dong, then
        /// Bunji. The unloading version repeats this logic for the other box, with comboBoxUSiDo
        /// and Tag "2".
        /// </summary>
        private void LoadingAreaLoadList()
        {
            // A blank box clears the combo and returns early. The list's items and visibility are
            // left as they were.
            if (string.IsNullOrEmpty(textBoxLoadingArea.Text.Trim()))
            {
                comboBoxLSiDo.Text = "";
                return;
            }

            int valueLen = 0;
            string[] values;

            // The length test uses the untrimmed text, so one letter with a leading space passes.
            // The focus test means text written by code while another control holds focus does not
            // rebuild the list.
            if (textBoxLoadingArea.Text.Length >= 2 && textBoxLoadingArea.Focused)
            {
                // Items are cleared before the early returns below, so those returns leave the
                // list empty.
                listViewLoadingAreas.Items.Clear();

                // The text is known not to be blank, so values has at least one entry and
                // values[0] is safe to read.
                values = textBoxLoadingArea.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                List<SidoAreaType> query = null;

                List<string> sidoList = new List<string>();

                // A first word found in SIDOS, other than the literal "광주", hides the list and
                // stops. comboBoxLSiDo is not changed.
                if (SIDOS.Contains(values[0]))
                {
                    if (values[0] != "광주")
                    {
                        listViewLoadingAreas.Visible = false;
                        return;
                    }

                    // For "광주", once the text is longer than four characters and the list is
                    // already hidden, the list is not rebuilt. This stops it from reopening while
                    // the rest of the address is typed.
                    if (values[0] == "광주" && textBoxLoadingArea.Text.Length > 4 && !listViewLoadingAreas.Visible)
                    {
                        return;
                    }
                }

                valueLen = values[0].Length;
                // A Sido no longer than the word matches only if it equals the word and the word
                // is in SIDOS. A longer Sido matches if it starts with the word. For example, with
                // the word "ab": Sido "abc" matches because Substring(0,2) is "ab". Sido "ab" also
                // needs "ab" in SIDOS. Sido "a" never matches.
                query = this.SidoAreaList.FindAll((x) => ((x.Sido.Length <= valueLen) ? (x.Sido.Contains(values[0]) && SIDOS.Contains(values[0])) : x.Sido.Substring(0, valueLen).Contains(values[0])));
                // Only when no Sido matches are all three finer tiers searched. Their results are
                // appended in order: all Gugun suggestions, then Dong, then Bunji.
                if (query.Count <= 0)
                {
                    // Uses the same prefix rule, but without the SIDOS condition. A Gugun no
                    // longer than the word matches only when it equals the word.
                    query = this.SidoAreaList.FindAll((x) => ((x.Gugun.Length <= valueLen) ? x.Gugun.Contains(values[0]) : x.Gugun.Substring(0, valueLen).Contains(values[0])));
                    // Sorts ascending by Used. List.Sort is not stable, so entries with equal Used
                    // values can come out in any order.
                    query.Sort((a, b) => a.Used.CompareTo(b.Used));
                    foreach (SidoAreaType item in query)
                    {
                        // Blank parts are skipped, so each suggestion has single spaces. For
                        // example, Sido "A " and Gugun "B" give "A B", and a blank Sido gives just
                        // "B".
                        string suggestion = (string.IsNullOrEmpty(item.Sido.Trim()) ? "" : (item.Sido.Trim() + " "));
                        suggestion += item.Gugun.Trim();
                        suggestion = suggestion.Trim();
                        // Several rows can share the same Sido and Gugun, so the same string is
                        // added only once. The first occurrence keeps its place.
                        if (!sidoList.Contains(suggestion))
                        {
                            sidoList.Add(suggestion);
                        }
                    }

                    // The Dong tier includes Sido and Gugun in front of the matched Dong, so an
                    // accepted entry carries the full leading address.
                    query = this.SidoAreaList.FindAll((x) => ((x.Dong.Length <= valueLen) ? x.Dong.Contains(values[0]) : x.Dong.Substring(0, valueLen).Contains(values[0])));
                    query.Sort((a, b) => a.Used.CompareTo(b.Used));
                    foreach (SidoAreaType item in query)
                    {
                        string suggestion = (string.IsNullOrEmpty(item.Sido.Trim()) ? "" : (item.Sido.Trim() + " "));
                        suggestion += (string.IsNullOrEmpty(item.Gugun.Trim()) ? "" : (item.Gugun.Trim() + " "));
                        suggestion += item.Dong.Trim();
                        suggestion = suggestion.Trim();
                        if (!sidoList.Contains(suggestion))
                        {
                            sidoList.Add(suggestion);
                        }
                    }

                    // The Bunji tier builds up to four parts, again dropping any that are blank
                    // after trimming.
                    query = this.SidoAreaList.FindAll((x) => ((x.Bunji.Length <= valueLen) ? x.Bunji.Contains(values[0]) : x.Bunji.Substring(0, valueLen).Contains(values[0])));
                    query.Sort((a, b) => a.Used.CompareTo(b.Used));
                    foreach (SidoAreaType item in query)
                    {
                        string suggestion = (string.IsNullOrEmpty(item.Sido.Trim()) ? "" : (item.Sido.Trim() + " "));
                        suggestion += (string.IsNullOrEmpty(item.Gugun.Trim()) ? "" : (item.Gugun.Trim() + " "));
                        suggestion += (string.IsNullOrEmpty(item.Dong.Trim()) ? "" : (item.Dong.Trim() + " "));
                        suggestion += item.Bunji.Trim();
                        suggestion = suggestion.Trim();
                        if (!sidoList.Contains(suggestion))
                        {
                            sidoList.Add(suggestion);
                        }
                    }
                }
                else
                {
                    // At the Sido tier, only the trimmed Sido names are listed. Duplicates from
                    // rows in the same Sido collapse to one entry.
                    query.Sort((a, b) => a.Used.CompareTo(b.Used));
                    foreach (var v in query)
                    {
                        if (!sidoList.Contains(v.Sido.Trim()))
                        {
                            sidoList.Add(v.Sido.Trim());
                        }
                    }
                }

                // A single suggestion sets the combo to its first space-separated word, which is
                // the Sido whenever that part is not blank. No suggestions leave the combo as it
                // was.
                if (sidoList.Count == 1)
                {
                    comboBoxLSiDo.Text = sidoList[0].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0];
                }
                else if (sidoList.Count > 1)
                {
                    // With several suggestions, the combo takes the first one's leading word and
                    // keeps it only while every later leading word is the same. For example, ["A
                    // x", "A y"] gives "A", and ["A x", "B y"] gives "".
                    string prevSido = string.Empty;
                    string currSido = string.Empty;

                    foreach (string sidoS in sidoList)
                    {
                        currSido = sidoS.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0];

                        if (prevSido == string.Empty)
                        {
                            prevSido = currSido;
                            comboBoxLSiDo.Text = prevSido;
                        }
                        else
                        {
                            // The first differing leading word clears the combo and ends the scan.
                            if (!currSido.Equals(prevSido))
                            {
                                comboBoxLSiDo.Text = "";
                                break;
                            }
                            comboBoxLSiDo.Text = prevSido;
                        }
                    }
                }

                foreach (string v in sidoList)
                {
                    // A suggestion that is exactly "광주" becomes two entries, "광주 광역시" and "경기 광주",
                    // so either one can be picked.
                    if (v.Equals("광주"))
                    {
                        listViewLoadingAreas.Items.Add("광주 광역시");
                        listViewLoadingAreas.Items.Add("경기 광주");
                    }
                    else
                    {
                        listViewLoadingAreas.Items.Add(v);
                    }
                }

                // With nothing to show, the list is hidden and keeps its previous Tag.
                if (listViewLoadingAreas.Items.Count == 0)
                {
                    listViewLoadingAreas.Visible = false;
                    return;
                }
                else
                {
                    // Places the list 32 pixels below the box's top edge, using the box's Location
                    // in its parent's coordinates.
                    Point location = this.textBoxLoadingArea.Location;
                    location.Y += 32;
                    listViewLoadingAreas.Location = location;

                    // Hides the list for a first word in SIDOS other than "광주". Otherwise the list
                    // is shown.
                    if (SIDOS.Contains(values[0]) && values[0] != "광주")
                    {
                        listViewLoadingAreas.Visible = false;
                    }
                    else
                        listViewLoadingAreas.Visible = true;

                    // Tag "1" tells the accept handlers to write the chosen entry into the loading
                    // box, not the unloading box.
                    this.listViewLoadingAreas.Tag = "1";
                }
            }
            else
            {
                // When a focused box holds a single character, the list is hidden and emptied, so
                // Enter then falls through to moving focus.
                if (textBoxLoadingArea.Focused)
                {
                    listViewLoadingAreas.Visible = false;
                    listViewLoadingAreas.Items.Clear();
                }
            }
        }

        private void textBoxLoadingArea_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Down moves keyboard focus into the suggestion list, but only when the list has entries.
        /// </summary>
        private void textBoxLoadingArea_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (listViewLoadingAreas.Items.Count > 0)
                {
                    this.listViewLoadingAreas.Select();
                }

                // Marking Down and Up as handled stops the text box from also acting on these
                // keys.
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
            }
        }

        private void textBoxLoadingArea_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the text box accepts the first suggestion without opening the list. If the
            // list is empty or holds the unloading box's suggestions, Enter moves focus to the
            // next control instead.
            if (e.KeyCode == Keys.Return)
            {
                // Enter accepts only when the list has entries that belong to this box. Tag "2"
                // means the entries were built for the unloading box.
                if (listViewLoadingAreas != null && listViewLoadingAreas.Items.Count >= 1 && "1".Equals(listViewLoadingAreas.Tag))
                {
                    // Enter from the text box always takes the top entry, whatever is highlighted
                    // in the list.
                    string suggestion = listViewLoadingAreas.Items[0].Text;

                    string area = this.textBoxLoadingArea.Text;
                    string[] areaArr = area.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    area = "";

                    //주소입력후 치면
                    foreach (string word in areaArr)
                    {
                        // Typed words that appear anywhere inside the suggestion are dropped, and
                        // the rest are kept in order after it. For example, typed "ab 12" with
                        // suggestion "abc def" drops "ab" and gives "abc def 12".
                        if (!string.IsNullOrEmpty(word) && !suggestion.Contains(word))
                        {
                            area += word + " ";
                        }
                    }

                    area = area.Trim();

                    // If every typed word was covered by the suggestion, the box becomes the
                    // suggestion alone.
                    if (string.IsNullOrEmpty(area))
                    {
                        this.textBoxLoadingArea.Text = suggestion;
                    }
                    else
                    {
                        this.textBoxLoadingArea.Text = suggestion + " " + area;
                    }

                    //주소 빈칸을 기준으로 나누기
                    areaArr = this.textBoxLoadingArea.Text.Split(new char[] { ' ', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    // With three or more words, the text is rebuilt from the split words with
                    // single spaces between them, which collapses runs of spaces. Both branches of
                    // the wordCount test append the word the same way.
                    if (areaArr.Length >= 3)
                    {
                        int wordCount = 1;
                        this.textBoxLoadingArea.Text = "";
                        foreach (string word in areaArr)
                        {
                            if (wordCount < 3)
                            {
                                this.textBoxLoadingArea.Text += " " + word;
                                wordCount++;
                            }
                            else
                            {
                                this.textBoxLoadingArea.Text += " " + word;
                            }
                        }

                        this.textBoxLoadingArea.Text = textBoxLoadingArea.Text.Trim();
                    }


                    this.listViewLoadingAreas.Items.Clear();

                    // The combo takes the first word of the merged text. This happens whether or
                    // not it was rebuilt.
                    this.comboBoxLSiDo.Text = areaArr[0];
                }
                else
                {
                    // Without usable suggestions, Enter is turned into a Tab keystroke so focus
                    // moves to the next control.
                    TextBox senderText = sender as TextBox;

                    if (e.KeyCode == System.Windows.Forms.Keys.Return && senderText != null)
                        SendKeys.Send("{TAB}");
                }

                listViewLoadingAreas.Visible = false;

                //주소 선택 후 엔터치면 다음 주소 입력하기 전에 마우스 커서 맨뒤로 선택
                this.textBoxLoadingArea.Select(this.textBoxLoadingArea.Text.Length, 0);
            }
        }

        /// <summary>
        /// A mouse click on an entry accepts it, using the same merge steps as Enter in the text
        /// box. The list's Tag decides which box receives the result.
        /// </summary>
        private void listViewLoadingAreas_Click(object sender, EventArgs e)
        {
            // Reads the entry that has focus, not Items[0], so the entry the user chose is the one
            // applied.
            string suggestion = this.listViewLoadingAreas.FocusedItem.Text;
            string area = string.Empty;
            // "1" targets the loading box, and any other Tag targets the unloading box.
            if (this.listViewLoadingAreas.Tag.Equals("1"))
            {
                area = this.textBoxLoadingArea.Text;
            }
            else
            {
                area = this.textBoxUnloadingArea.Text;
            }
            string[] areaArr = area.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            area = "";
            foreach (string word in areaArr)
            {
                // Typed words contained in the chosen entry are dropped, and the rest are appended
                // after it.
                if (!string.IsNullOrEmpty(word) && !suggestion.Contains(word))
                {
                    area += word + " ";
                }
            }

            area = area.Trim();


            if (string.IsNullOrEmpty(area))
            {
                if (this.listViewLoadingAreas.Tag.Equals("1"))
                {
                    this.textBoxLoadingArea.Text = suggestion;
                }
                else
                {
                    this.textBoxUnloadingArea.Text = suggestion;
                }
            }
            else
            {
                if (this.listViewLoadingAreas.Tag.Equals("1"))
                {
                    this.textBoxLoadingArea.Text = suggestion + " " + area;
                }
                else
                {
                    this.textBoxUnloadingArea.Text = suggestion + " " + area;
                }
            }


            //주소 빈칸을 기준으로 나누기
            if (this.listViewLoadingAreas.Tag.Equals("1"))
            {
                areaArr = this.textBoxLoadingArea.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            }
            else
            {
                areaArr = this.textBoxUnloadingArea.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            }

            // Three or more words are rejoined with single spaces. The list is emptied only in
            // this case.
            if (areaArr.Length >= 3)
            {
                int wordCount = 1;
                if (this.listViewLoadingAreas.Tag.Equals("1"))
                {
                    this.textBoxLoadingArea.Text = "";
                }
                else
                {
                    this.textBoxUnloadingArea.Text = "";
                }

                foreach (string word in areaArr)
                {
                    if (wordCount < 3)
                    {
                        if (this.listViewLoadingAreas.Tag.Equals("1"))
                        {
                            this.textBoxLoadingArea.Text += " " + word;
                        }
                        else
                        {
                            this.textBoxUnloadingArea.Text += " " + word;
                        }

                        wordCount++;
                    }
                    else
                    {
                        if (this.listViewLoadingAreas.Tag.Equals("1"))
                        {
                            this.textBoxLoadingArea.Text += " " + word;
                        }
                        else
                        {
                            this.textBoxUnloadingArea.Text += " " + word;
                        }
                    }
                }

                if (this.listViewLoadingAreas.Tag.Equals("1"))
                {
                    this.textBoxLoadingArea.Text = textBoxLoadingArea.Text.Trim();
                }
                else
                {
                    this.textBoxUnloadingArea.Text = textBoxUnloadingArea.Text.Trim();
                }

                this.listViewLoadingAreas.Items.Clear();
            }

            // The AutoSido call updates the matching combo from the new text. Focus then returns
            // to the box with the caret at the end, so typing can continue.
            if (this.listViewLoadingAreas.Tag.Equals("1"))
            {
                textBoxLoadingArea_AutoSido();

                this.textBoxLoadingArea.Focus();
                this.textBoxLoadingArea.Select(textBoxLoadingArea.Text.Length, 0);
            }
            else
            {
                // If the box does not have focus when its text is rewritten, the focus check in
                // UnloadingAreaLoadList keeps the list from being rebuilt by TextChanged.
                textBoxUnloadingArea_AutoSido();

                this.textBoxUnloadingArea.Focus();
                this.textBoxUnloadingArea.Select(textBoxUnloadingArea.Text.Length, 0);
            }

            listViewLoadingAreas.Visible = false;
        }

        /// <summary>
        /// Sets comboBoxLSiDo from the loading box's first word, without showing a list. It uses
        /// looser matching than LoadingAreaLoadList and does not sort by Used.
        /// </summary>
        private void textBoxLoadingArea_AutoSido()
        {
            string area = textBoxLoadingArea.Text;

            // A blank box clears the combo.
            if (string.IsNullOrEmpty(area.Trim()))
            {
                comboBoxLSiDo.Text = "";
                return;
            }

            // Text of one character changes nothing, not even the combo.
            if (area.Length >= 2)
            {
                // This clears the shared list's items, even though no new items are added here.
                listViewLoadingAreas.Items.Clear();

                string[] values = area.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                List<SidoAreaType> query = null;

                List<string> sidoList = new List<string>();

                // Sido matches if it contains the word anywhere, not only at the start. No SIDOS
                // check is made.
                query = SidoAreaList.FindAll((x) => x.Sido.Contains(values[0]));

                if (query.Count <= 0)
                {
                    // Gugun is tried only when no Sido contains the word, and it also matches
                    // anywhere in the name.
                    query = SidoAreaList.FindAll((x) => x.Gugun.Contains(values[0]));

                    if (query.Count <= 0)
                    {
                        // Dong is tried last and must start with the word. Rows whose Dong is
                        // shorter than the word are skipped before Substring is called.
                        query = SidoAreaList.FindAll((x) => x.Dong.Length >= values[0].Length && x.Dong.Substring(0, values[0].Length).Contains(values[0]));

                        foreach (var v in query)
                        {
                            // The parts are joined untrimmed. A blank Sido is dropped by the later
                            // split, so the first word then comes from Gugun.
                            if (!sidoList.Contains(v.Sido + " " + v.Gugun + " " + v.Dong))
                            {
                                sidoList.Add(v.Sido + " " + v.Gugun + " " + v.Dong);
                            }
                        }
                    }
                    else
                    {
                        foreach (var v in query)
                        {
                            if (!sidoList.Contains(v.Sido + " " + v.Gugun))
                            {
                                sidoList.Add(v.Sido + " " + v.Gugun);
                            }
                        }
                    }
                }
                else
                {
                    foreach (var v in query)
                    {
                        if (!sidoList.Contains(v.Sido))
                        {
                            sidoList.Add(v.Sido);
                        }
                    }
                }

                // A single match sets the combo to its first word and returns.
                if (sidoList.Count == 1)
                {
                    comboBoxLSiDo.Text = sidoList[0].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0];
                    return;
                }
                else if (sidoList.Count > 1)
                {
                    // The combo is written only from the second entry onward, and only while the
                    // first words agree. A difference clears it and returns. No matches leave it
                    // unchanged.
                    string prevSido = string.Empty;
                    string currSido = string.Empty;

                    foreach (string sidoS in sidoList)
                    {
                        currSido = sidoS.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0];

                        if (prevSido == string.Empty)
                        {
                            prevSido = currSido;
                        }
                        else
                        {
                            if (!currSido.Equals(prevSido))
                            {
                                comboBoxLSiDo.Text = "";
                                return;
                            }

                            comboBoxLSiDo.Text = prevSido;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does the same job as textBoxLoadingArea_AutoSido for the unloading box and
        /// comboBoxUSiDo, with identical tier and match rules.
        /// </summary>
        private void textBoxUnloadingArea_AutoSido()
        {
            string area = textBoxUnloadingArea.Text;

            if (string.IsNullOrEmpty(area.Trim()))
            {
                comboBoxUSiDo.Text = "";
                return;
            }

            if (area.Length >= 2)
            {
                // Clears the same shared list that the loading box uses.
                listViewLoadingAreas.Items.Clear();

                string[] values = area.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                List<SidoAreaType> query = null;

                List<string> sidoList = new List<string>();



                // Any Sido containing the first word counts as a match.
                query = SidoAreaList.FindAll((x) => x.Sido.Contains(values[0]));

                if (query.Count <= 0)
                {
                    query = SidoAreaList.FindAll((x) => x.Gugun.Contains(values[0]));

                    if (query.Count <= 0)
                    {
                        query = SidoAreaList.FindAll((x) => (x.Dong.Length >= values[0].Length && x.Dong.Substring(0, values[0].Length).Contains(values[0])));

                        foreach (var v in query)
                        {
                            if (!sidoList.Contains(v.Sido + " " + v.Gugun + " " + v.Dong))
                            {
                                sidoList.Add(v.Sido + " " + v.Gugun + " " + v.Dong);
                            }
                        }
                    }
                    else
                    {
                        foreach (var v in query)
                        {
                            if (!sidoList.Contains(v.Sido + " " + v.Gugun))
                            {
                                sidoList.Add(v.Sido + " " + v.Gugun);
                            }
                        }
                    }
                }
                else
                {
                    foreach (var v in query)
                    {
                        if (!sidoList.Contains(v.Sido))
                        {
                            sidoList.Add(v.Sido);
                        }
                    }
                }

                // One match, or several that all start with the same word, fills comboBoxUSiDo.
                // First words that differ leave it empty.
                if (sidoList.Count == 1)
                {
                    comboBoxUSiDo.Text = sidoList[0].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0];
                    return;
                }
                else if (sidoList.Count > 1)
                {
                    string prevSido = string.Empty;
                    string currSido = string.Empty;

                    foreach (string sidoS in sidoList)
                    {
                        currSido = sidoS.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0];

                        if (prevSido == string.Empty)
                        {
                            prevSido = currSido;
                        }
                        else
                        {
                            if (!currSido.Equals(prevSido))
                            {
                                comboBoxUSiDo.Text = "";
                                return;
                            }

                            comboBoxUSiDo.Text = prevSido;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter inside the list accepts the focused entry, with the same merge and follow-up as a
        /// mouse click. An empty list, or one with no focused entry, makes Enter do nothing.
        /// </summary>
        private void listViewLoadingAreas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (listViewLoadingAreas.Items.Count <= 0 || listViewLoadingAreas.FocusedItem == null)
                {
                    return;
                }

                string suggestion = this.listViewLoadingAreas.FocusedItem.Text;
                string area = string.Empty;
                // The Tag set by the last list build decides which box and which AutoSido call
                // receive the accepted entry.
                if (this.listViewLoadingAreas.Tag.Equals("1"))
                {
                    area = this.textBoxLoadingArea.Text;
                }
                else
                {
                    area = this.textBoxUnloadingArea.Text;
                }
                string[] areaArr = area.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                area = "";
                foreach (string word in areaArr)
                {
                    // Typed words that are substrings of the entry are discarded. For example,
                    // "12" stays when the entry is "abc def".
                    if (!string.IsNullOrEmpty(word) && !suggestion.Contains(word))
                    {
                        area += word + " ";
                    }
                }

                area = area.Trim();


                if (string.IsNullOrEmpty(area))
                {
                    if (this.listViewLoadingAreas.Tag.Equals("1"))
                    {
                        this.textBoxLoadingArea.Text = suggestion;
                    }
                    else
                    {
                        this.textBoxUnloadingArea.Text = suggestion;
                    }
                }
                else
                {
                    if (this.listViewLoadingAreas.Tag.Equals("1"))
                    {
                        this.textBoxLoadingArea.Text = suggestion + " " + area;
                    }
                    else
                    {
                        this.textBoxUnloadingArea.Text = suggestion + " " + area;
                    }
                }

                //주소 빈칸을 기준으로 나누기
                if (this.listViewLoadingAreas.Tag.Equals("1"))
                {
                    areaArr = this.textBoxLoadingArea.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                }
                else
                {
                    areaArr = this.textBoxUnloadingArea.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                }

                // With three or more words, the text is normalized to single spaces and the list
                // is emptied.
                if (areaArr.Length >= 3)
                {
                    int wordCount = 1;
                    if (this.listViewLoadingAreas.Tag.Equals("1"))
                    {
                        this.textBoxLoadingArea.Text = "";
                    }
                    else
                    {
                        this.textBoxUnloadingArea.Text = "";
                    }

                    foreach (string word in areaArr)
                    {
                        if (wordCount < 3)
                        {
                            if (this.listViewLoadingAreas.Tag.Equals("1"))
                            {
                                this.textBoxLoadingArea.Text += " " + word;
                            }
                            else
                            {
                                this.textBoxUnloadingArea.Text += " " + word;
                            }

                            wordCount++;
                        }
                        else
                        {
                            if (this.listViewLoadingAreas.Tag.Equals("1"))
                            {
                                this.textBoxLoadingArea.Text += " " + word;
                            }
                            else
                            {
                                this.textBoxUnloadingArea.Text += " " + word;
                            }
                        }
                    }

                    if (this.listViewLoadingAreas.Tag.Equals("1"))
                    {
                        this.textBoxLoadingArea.Text = textBoxLoadingArea.Text.Trim();
                    }
                    else
                    {
                        this.textBoxUnloadingArea.Text = textBoxUnloadingArea.Text.Trim();
                    }

                    this.listViewLoadingAreas.Items.Clear();
                }


                // Focus returns to the target box with the caret at the end, and the list is
                // hidden.
                if (this.listViewLoadingAreas.Tag.Equals("1"))
                {
                    textBoxLoadingArea_AutoSido();

                    this.textBoxLoadingArea.Focus();
                    this.textBoxLoadingArea.Select(textBoxLoadingArea.Text.Length, 0);
                }

                else
                {
                    textBoxUnloadingArea_AutoSido();

                    this.textBoxUnloadingArea.Focus();
                    this.textBoxUnloadingArea.Select(textBoxUnloadingArea.Text.Length, 0);
                }

                listViewLoadingAreas.Visible = false;
            }
        }

        /// <summary>
        /// Hides the list when it loses focus. Its items and Tag stay as they were.
        /// </summary>
        private void listViewLoadingAreas_Leave(object sender, EventArgs e)
        {
            this.listViewLoadingAreas.Visible = false;
        }

        /// <summary>
        /// Every change to the unloading text, whether typed or set by code, runs the list build.
        /// That build then checks focus.
        /// </summary>
        private void textBoxUnloadingArea_TextChanged(object sender, EventArgs e)
        {
            UnloadingAreaLoadList();
        }

        /// <summary>
        /// Does the same job as LoadingAreaLoadList for the unloading box. It writes comboBoxUSiDo
        /// and places the shared list below textBoxUnloadingArea.
        /// </summary>
        private void UnloadingAreaLoadList()
        {
            if (string.IsNullOrEmpty(textBoxUnloadingArea.Text.Trim()))
            {
                comboBoxUSiDo.Text = "";
                return;
            }

            int valueLen = 0;
            string[] values;


            // Requires at least two characters and focus on the unloading box. Otherwise, only a
            // focused box hides and empties the list.
            if (textBoxUnloadingArea.Text.Length >= 2 && textBoxUnloadingArea.Focused)
            {
                listViewLoadingAreas.Items.Clear();

                values = textBoxUnloadingArea.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                List<SidoAreaType> query = null;

                List<string> sidoList = new List<string>();

                // A first word in SIDOS other than "광주" hides the list and returns. For "광주", a
                // rebuild is skipped once the text is longer than four characters and the list is
                // hidden.
                if (SIDOS.Contains(values[0]))
                {
                    if (values[0] != "광주")
                    {
                        listViewLoadingAreas.Visible = false;
                        return;
                    }

                    if (values[0] == "광주" && textBoxUnloadingArea.Text.Length > 4 && !listViewLoadingAreas.Visible)
                    {
                        return;
                    }
                }

                valueLen = values[0].Length;
                // Uses the same Sido rule: a prefix match on longer names, or an exact match that
                // is also in SIDOS on names no longer than the word.
                query = this.SidoAreaList.FindAll((x) => ((x.Sido.Length <= valueLen) ? (x.Sido.Contains(values[0]) && SIDOS.Contains(values[0])) : x.Sido.Substring(0, valueLen).Contains(values[0])));

                // With no Sido match, the Gugun, Dong and Bunji tiers are each searched, sorted by
                // Used, and appended in that order without duplicates.
                if (query.Count <= 0)
                {
                    query = this.SidoAreaList.FindAll((x) => ((x.Gugun.Length <= valueLen) ? x.Gugun.Contains(values[0]) : x.Gugun.Substring(0, valueLen).Contains(values[0])));
                    query.Sort((a, b) => a.Used.CompareTo(b.Used));
                    foreach (SidoAreaType item in query)
                    {
                        string suggestion = (string.IsNullOrEmpty(item.Sido.Trim()) ? "" : (item.Sido.Trim() + " "));
                        suggestion += item.Gugun.Trim();
                        suggestion = suggestion.Trim();
                        if (!sidoList.Contains(suggestion))
                        {
                            sidoList.Add(suggestion);
                        }
                    }

                    query = this.SidoAreaList.FindAll((x) => ((x.Dong.Length <= valueLen) ? x.Dong.Contains(values[0]) : x.Dong.Substring(0, valueLen).Contains(values[0])));
                    query.Sort((a, b) => a.Used.CompareTo(b.Used));
                    foreach (SidoAreaType item in query)
                    {
                        string suggestion = (string.IsNullOrEmpty(item.Sido.Trim()) ? "" : (item.Sido.Trim() + " "));
                        suggestion += (string.IsNullOrEmpty(item.Gugun.Trim()) ? "" : (item.Gugun.Trim() + " "));
                        suggestion += item.Dong.Trim();
                        suggestion = suggestion.Trim();
                        if (!sidoList.Contains(suggestion))
                        {
                            sidoList.Add(suggestion);
                        }
                    }

                    query = this.SidoAreaList.FindAll((x) => ((x.Bunji.Length <= valueLen) ? x.Bunji.Contains(values[0]) : x.Bunji.Substring(0, valueLen).Contains(values[0])));
                    query.Sort((a, b) => a.Used.CompareTo(b.Used));
                    foreach (SidoAreaType item in query)
                    {
                        string suggestion = (string.IsNullOrEmpty(item.Sido.Trim()) ? "" : (item.Sido.Trim() + " "));
                        suggestion += (string.IsNullOrEmpty(item.Gugun.Trim()) ? "" : (item.Gugun.Trim() + " "));
                        suggestion += (string.IsNullOrEmpty(item.Dong.Trim()) ? "" : (item.Dong.Trim() + " "));
                        suggestion += item.Bunji.Trim();
                        suggestion = suggestion.Trim();
                        if (!sidoList.Contains(suggestion))
                        {
                            sidoList.Add(suggestion);
                        }
                    }
                }
                else
                {
                    query.Sort((a, b) => a.Used.CompareTo(b.Used));
                    foreach (var v in query)
                    {
                        if (!sidoList.Contains(v.Sido.Trim()))
                        {
                            sidoList.Add(v.Sido.Trim());
                        }
                    }
                }

                // The combo rule is the same as for the loading box: it takes the shared first
                // word, or is cleared when the first words differ.
                if (sidoList.Count == 1)
                {
                    comboBoxUSiDo.Text = sidoList[0].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0];
                }
                else if (sidoList.Count > 1)
                {
                    string prevSido = string.Empty;
                    string currSido = string.Empty;

                    foreach (string sidoS in sidoList)
                    {
                        currSido = sidoS.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0];

                        if (prevSido == string.Empty)
                        {
                            prevSido = currSido;
                            comboBoxUSiDo.Text = prevSido;
                        }
                        else
                        {
                            if (!currSido.Equals(prevSido))
                            {
                                comboBoxUSiDo.Text = "";
                                break;
                            }

                            comboBoxUSiDo.Text = prevSido;
                        }
                    }
                }

                // Fills the shared list, expanding the "광주" entry into two choices.
                foreach (string v in sidoList)
                {
                    if (v.Equals("광주"))
                    {
                        listViewLoadingAreas.Items.Add("광주 광역시");
                        listViewLoadingAreas.Items.Add("경기 광주");
                    }
                    else
                    {
                        listViewLoadingAreas.Items.Add(v);
                    }
                }

                if (listViewLoadingAreas.Items.Count == 0)
                {
                    listViewLoadingAreas.Visible = false;
                    return;
                }
                else
                {
                    // Moves the shared list under the unloading box, 32 pixels below its top edge.
                    Point location = this.textBoxUnloadingArea.Location;
                    location.Y += 32;
                    listViewLoadingAreas.Location = location;

                    if (SIDOS.Contains(values[0]) && values[0] != "광주")
                    {
                        listViewLoadingAreas.Visible = false;
                    }
                    else
                        listViewLoadingAreas.Visible = true;

                    // Tag "2" sends a later Enter or click to the unloading box. It also makes
                    // Enter in the loading box skip these entries.
                    this.listViewLoadingAreas.Tag = "2";
                }
            }
            else
            {
                if (textBoxUnloadingArea.Focused)
                {
                    listViewLoadingAreas.Visible = false;
                    listViewLoadingAreas.Items.Clear();
                }
            }
        }

        private void textBoxUnloadingArea_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Down moves focus into the shared list when it has entries. Up is swallowed so the caret
        /// does not move.
        /// </summary>
        private void textBoxUnloadingArea_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (listViewLoadingAreas.Items.Count > 0)
                {
                    this.listViewLoadingAreas.Select();
                }

                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
            }
        }
    }
}
