using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyraTro;
using SyreVel.UserControls;
using Xunit;

namespace SyreVel.Tests
{
    public class CargoTests
    {
        /// <summary>
        /// AppDriver.Find uses Single, so it throws unless exactly one control of that name exists
        /// anywhere below the root.
        /// </summary>
        static CargoControl Cargo(MainForm form) { return AppDriver.Find<CargoControl>(form, "CargoControl"); }
        static DataGridView List(Control cargo) { return AppDriver.Find<DataGridView>(cargo, "exDataGridViewList"); }
        static T Find<T>(Control cargo, string name) where T : Control { return AppDriver.Find<T>(cargo, name); }

        /// <summary>Waits for the list that a search, an insert or a change started.</summary>
        static void WaitForList(CargoControl cargo, object before)
        {
            // The worker is a private field read by reflection, so renaming it in CargoControl
            // breaks every test that waits for a list.
            var worker = (BackgroundWorker)typeof(CargoControl).GetField("backgroundWorker1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cargo);
            // Done means the worker is idle and the grid holds a different DataSource object than
            // before, compared by reference. Checking IsBusy alone could pass before a reload has
            // begun. Until stops after about five seconds (250 rounds of 20 ms) without failing,
            // so a list that never arrives shows up only in a later assertion.
            AppDriver.Until(() => !worker.IsBusy && List(cargo).DataSource != before);
            // One more message pass lets work queued by the reload run before the test reads the
            // grid.
            Application.DoEvents();
        }

        /// <summary>Picks the search dates as a user does; the new start date reloads the list.</summary>
        static void Search(CargoControl cargo, DateTime from, DateTime to)
        {
            // This is read before any date changes, because the change of the start date starts
            // the reload.
            object before = List(cargo).DataSource;
            // The end date is set first. By the time the start date triggers the one reload, both
            // new dates are in place.
            Find<DateTimePicker>(cargo, "dateTimePickerToSearchDate").Value = to;
            Find<DateTimePicker>(cargo, "dateTimePickerSearchDate").Value = from;
            WaitForList(cargo, before);
        }

        static DataGridViewRow Row(CargoControl cargo, string loadingArea)
        {
            // Single throws when there are none or several, so each lookup also asserts that the
            // loading area is listed exactly once.
            return List(cargo).Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["LoadingArea"].Value == loadingArea);
        }

        /// <summary>Clicks an order in the list, which fills the form.</summary>
        static void Open(CargoControl cargo, DataGridViewRow row)
        {
            // The current cell is moved as a real click would move it. The handler then sees the
            // same selection it would after a user's click.
            List(cargo).CurrentCell = row.Cells["LoadingArea"];
            // The handler is invoked with a null sender. What it does therefore rests on the event
            // args' column and row index and on the current cell.
            AppDriver.Handle(cargo, "exDataGridViewList_CellClick", new DataGridViewCellEventArgs(row.Cells["LoadingArea"].ColumnIndex, row.Index));
        }

        /// <summary>
        /// Every field is set, memo included, so each call overwrites what the previous step typed.
        /// The memo defaults to empty.
        /// </summary>
        static void Fill(CargoControl cargo, string loading, string unloading, string ton, string car, string weight, string memo = "")
        {
            Find<TextBox>(cargo, "textBoxLoadingArea").Text = loading;
            Find<TextBox>(cargo, "textBoxUnloadingArea").Text = unloading;
            Find<ComboBox>(cargo, "comboBoxTon").SelectedItem = ton;
            Find<ComboBox>(cargo, "comboBoxCar").SelectedItem = car;
            Find<TextBox>(cargo, "textBoxWeight").Text = weight;
            Find<TextBox>(cargo, "textBoxMemo").Text = memo;
        }

        /// <summary>Registers an order from the form (화물등록) and waits for the list that shows it.</summary>
        static string[] Insert(CargoControl cargo)
        {
            // This is read before the click, since the click itself starts the reload.
            object before = List(cargo).DataSource;
            // The dialog texts are taken before waiting, so only messages shown during the click
            // are returned.
            string[] said = AppDriver.Click(Find<Button>(cargo, "buttonInsert"));
            WaitForList(cargo, before);
            return said;
        }

        static CargoControl LoggedInCargo(out MainForm form)
        {
            form = AppDriver.LoggedIn();
            CargoControl cargo = Cargo(form);
            // Passing null waits for the first list that login starts, since until then the grid
            // has no DataSource.
            WaitForList(cargo, null);
            return cargo;
        }

        [Fact]
        public void ListShowsTheDatesOrdersColouredByConditionAndFilters()
        {
            MainForm form;
            CargoControl cargo = LoggedInCargo(out form);
            // Disposing the form at the end closes each test's window even when an assertion
            // fails.
            using (form)
            {
                Search(cargo, new DateTime(2026, 12, 12), new DateTime(2026, 12, 14));
                Assert.Equal(3, List(cargo).Rows.Count);
                // Yellow back colour marks an open order, as the freshly inserted one in the next
                // test also shows. Gainsboro is the 수원 order, which the modify and cancel tests
                // find already allocated. Red text is the cancelled state, which the cancel test
                // reaches with Condition 3.
                Assert.Equal(Color.Yellow, Row(cargo, "서울 강남구 역삼동").DefaultCellStyle.BackColor);
                Assert.Equal(Color.Gainsboro, Row(cargo, "경기 수원시 인계동").DefaultCellStyle.BackColor);
                Assert.Equal(Color.Red, Row(cargo, "인천 남동구 구월동").DefaultCellStyle.ForeColor);

                // A start date one day later leaves two of the three rows, so exactly one of them
                // loads on the first day.
                Search(cargo, new DateTime(2026, 12, 13), new DateTime(2026, 12, 14));
                Assert.Equal(2, List(cargo).Rows.Count);

                Find<TextBox>(cargo, "textBoxDriverSearchValue").Text = "부산";
                // Enter in the search box filters the rows already loaded. 부산 is not in the
                // loading area of the row that remains, so the match is made on another column.
                AppDriver.Handle(cargo, "textBoxDriverSearchValue_KeyUp", new KeyEventArgs(Keys.Return));
                Assert.Equal("서울 강남구 역삼동", (string)List(cargo).Rows.Cast<DataGridViewRow>().Single().Cells["LoadingArea"].Value);
            }
        }

        [Fact]
        public void InsertSendsTheDatesAndTimesChosenAndTheOrderOpensAgain()
        {
            MainForm form;
            CargoControl cargo = LoggedInCargo(out form);
            using (form)
            {
                Fill(cargo, "서울 강남구 역삼동 12", "부산 해운대구 우동", "5T", "카고", "3", "파렛트");
                // Both tomorrow boxes are ticked. The list then shows loading on today plus one
                // and unloading on today plus two, so the unloading date counts from the loading
                // date, not from today.
                Find<CheckBox>(cargo, "checkBoxLoadingTomorrow").Checked = true;
                Find<CheckBox>(cargo, "checkBoxUnLoadingTomorrow").Checked = true;
                Find<ComboBox>(cargo, "comboBoxOrderLoadingTimeType").SelectedItem = "오전중";
                Find<ComboBox>(cargo, "comboBoxOrderLoadingTime").SelectedItem = "09";
                Find<CheckBox>(cargo, "checkBoxMin30").Checked = true;
                Find<ComboBox>(cargo, "comboBoxOrderUnLoadingTimeType").SelectedItem = "오후중";
                Find<CheckBox>(cargo, "checkBoxLoadingTypeJI").Checked = true;
                // Empty means a successful insert shows no dialog at all, not even a completion
                // message. The empty loading box afterwards shows that the form is cleared.
                Assert.Empty(Insert(cargo));
                Assert.Equal("", Find<TextBox>(cargo, "textBoxLoadingArea").Text);

                DataGridViewRow row = Row(cargo, "서울 강남구 역삼동 12");
                Assert.Equal(DateTime.Today.AddDays(1), row.Cells["LoadingDate"].Value);
                Assert.Equal(DateTime.Today.AddDays(2), row.Cells["UnloadingDate"].Value);
                Assert.Equal("5T", row.Cells["Ton"].Value);
                Assert.Equal(Color.Yellow, row.DefaultCellStyle.BackColor);

                // Reopening must bring back every choice made before the insert: the time type,
                // the hour, the half-hour box, the unloading time type and the loading type.
                Open(cargo, row);
                Assert.True(Find<CheckBox>(cargo, "checkBoxLoadingTomorrow").Checked);
                Assert.Equal("오전중", Find<ComboBox>(cargo, "comboBoxOrderLoadingTimeType").Text);
                Assert.Equal("09", Find<ComboBox>(cargo, "comboBoxOrderLoadingTime").Text);
                Assert.True(Find<CheckBox>(cargo, "checkBoxMin30").Checked);
                Assert.Equal("오후중", Find<ComboBox>(cargo, "comboBoxOrderUnLoadingTimeType").Text);
                Assert.True(Find<CheckBox>(cargo, "checkBoxLoadingTypeJI").Checked);
                // The contact phone was never set in this test, yet the reopened order carries one
                // in dashed form, so the form supplies it by itself.
                Assert.Equal("010-1234-5678", Find<ComboBox>(cargo, "comboBoxConnectPhone").Text);

                // Clear puts the combos back on their placeholder item (톤수) and the dates back to
                // today, undoing what the reopened order had set.
                AppDriver.Click(Find<Button>(cargo, "buttonClear"));
                Assert.Equal("", Find<TextBox>(cargo, "textBoxMemo").Text);
                Assert.Equal("톤수", Find<ComboBox>(cargo, "comboBoxTon").Text);
                Assert.True(Find<CheckBox>(cargo, "checkBoxLoadingToday").Checked);
            }
        }

        [Fact]
        public void InsertChecksAnswerWithTheirMessages()
        {
            MainForm form;
            CargoControl cargo = LoggedInCargo(out form);
            using (form)
            {
                Button insert = Find<Button>(cargo, "buttonInsert");
                ComboBox phone = Find<ComboBox>(cargo, "comboBoxConnectPhone");
                // Seven digits are refused as a contact number. The checks run in a fixed order,
                // so each step corrects one field and expects only the next message.
                phone.Text = "0101234";
                Assert.Equal(new[] { "접수자 연락처를 입력해주세요" }, AppDriver.Click(insert));
                phone.Text = "010-1234-5678";
                Assert.Equal(new[] { "상차지를 입력해주세요" }, AppDriver.Click(insert));

                // 톤수 and 차종 are the combos' placeholder entries, which count as nothing chosen.
                Fill(cargo, "서울 강남구", "부산 해운대구", "톤수", "카고", "3");
                Assert.Equal(new[] { "톤수를 선택해주세요" }, AppDriver.Click(insert));
                Fill(cargo, "서울 강남구", "부산 해운대구", "5T", "차종", "3");
                Assert.Equal(new[] { "차종을 선택해주세요" }, AppDriver.Click(insert));
                // A weight of 3 passes for a 5T cargo truck, but 9 is refused as overload.
                // StartsWith is used because the message goes on after this text.
                Fill(cargo, "서울 강남구", "부산 해운대구", "5T", "카고", "9");
                Assert.StartsWith("입력한 중량은 과적 대상 입니다", Assert.Single(AppDriver.Click(insert)));
                bool fits = false;
                double limit = 0;
                // This is called directly as well: 22T with a weight of 20 must return 1 and set
                // fits to true. Limit is only an out value here.
                Assert.Equal(1, Utils.WeightCheck.Check("22T", "", "20", ref fits, ref limit));
                Assert.True(fits);
                Fill(cargo, "서울 강남구", "부산 해운대구", "5T", "카고", "3", "5톤 화물");
                // Ton, car and weight are all valid here, so the memo 5톤 화물 is refused by the
                // forbidden-word check alone.
                Assert.StartsWith("금칙어는 메모에 입력할 수 없습니다", Assert.Single(AppDriver.Click(insert)));
                Fill(cargo, "강남구", "부산 해운대구", "5T", "카고", "3");
                // The area is typed without its region, and the region selector is emptied. The
                // insert then stops with the 시/도 message.
                Find<ComboBox>(cargo, "comboBoxLSiDo").Text = "";
                Assert.Equal(new[] { "상차지 시/도는 필수입니다" }, AppDriver.Click(insert));
                Fill(cargo, "강남구 삼성동", "부산 해운대구", "5T", "카고", "3");
                // With 서울 chosen, the typed 강남구 삼성동 is saved as 서울 강남구 삼성동: the selector's region
                // is put in front.
                Find<ComboBox>(cargo, "comboBoxLSiDo").Text = "서울";
                Assert.Empty(Insert(cargo));
                Row(cargo, "서울 강남구 삼성동");

                // A refusal from the server keeps the form as it was typed.
                Fill(cargo, "대구 중구 동인동", "부산 해운대구", "5T", "카고", "3");
                var orders = (DataTable)typeof(DBCommonAction).Assembly.GetType("CyraTro.Stubs.StubDatabase").GetMethod("Table", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "Order" });
                DataRowChangeEventHandler refuse = (s, e) => { throw new InvalidOperationException("접수할 수 없습니다"); };
                orders.RowChanging += refuse;
                Assert.Equal(new[] { "접수할 수 없습니다" }, AppDriver.Click(insert));
                orders.RowChanging -= refuse;
                Assert.Equal("대구 중구 동인동", Find<TextBox>(cargo, "textBoxLoadingArea").Text);

                Fill(cargo, "서울 강남구", "부산 해운대구", "5T", "카고", "");
                // The empty-weight box is answered 아니오. The weight stays empty and no order is
                // sent, so 서울 강남구 never reaches the list.
                Assert.StartsWith("중량은 필수 입력항목입니다", Assert.Single(AppDriver.Click(insert, false)));
                Assert.Equal("", Find<TextBox>(cargo, "textBoxWeight").Text);
                Assert.DoesNotContain(List(cargo).Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["LoadingArea"].Value == "서울 강남구");
            }
        }

        [Fact]
        public void ModifyChangesAnOpenOrderAndRefusesAnAllocatedOne()
        {
            MainForm form;
            CargoControl cargo = LoggedInCargo(out form);
            using (form)
            {
                Fill(cargo, "대전 유성구 봉명동", "광주 북구 용봉동", "1T", "탑차", "0.5", "상자");
                Assert.Empty(Insert(cargo));
                Open(cargo, Row(cargo, "대전 유성구 봉명동"));
                Find<TextBox>(cargo, "textBoxMemo").Text = "상자 5개";
                Find<ComboBox>(cargo, "comboBoxCar").SelectedItem = "카고/윙";
                // This is read before the click, because the reload begins after the confirmation
                // (answered 예 by default) and the completion message.
                object before = List(cargo).DataSource;
                Assert.Equal(new[] { "선택한 화물을 수정 하시겠습니까?", "수정 완료" }, AppDriver.Click(Find<Button>(cargo, "buttonModify")));
                WaitForList(cargo, before);
                Assert.Equal("상자 5개", Row(cargo, "대전 유성구 봉명동").Cells["Memo"].Value);
                Assert.Equal("카고/윙", Row(cargo, "대전 유성구 봉명동").Cells["Car"].Value);

                Search(cargo, new DateTime(2026, 12, 12), new DateTime(2026, 12, 14));
                Open(cargo, Row(cargo, "경기 수원시 인계동"));
                // The 수원 order is allocated, so modify stops with one message and asks no
                // confirmation.
                Assert.StartsWith("이미 배차 완료된 화물입니다", Assert.Single(AppDriver.Click(Find<Button>(cargo, "buttonModify"))));
            }
        }

        [Fact]
        public void CancelMarksAnOpenOrderCancelledAndRefusesAnAllocatedOne()
        {
            MainForm form;
            CargoControl cargo = LoggedInCargo(out form);
            using (form)
            {
                Search(cargo, new DateTime(2026, 12, 12), new DateTime(2026, 12, 14));
                Open(cargo, Row(cargo, "경기 수원시 인계동"));
                // Cancel on the allocated order refuses with a single message, again without a
                // confirmation.
                Assert.StartsWith("배차완료된 화물입니다", Assert.Single(AppDriver.Click(Find<Button>(cargo, "buttonCancel"))));

                Open(cargo, Row(cargo, "서울 강남구 역삼동"));
                Assert.Equal(new[] { "선택한 화물을 취소 하시겠습니까?" }, AppDriver.Click(Find<Button>(cargo, "buttonCancel")));
                // The row shows Condition 3 and red text without waiting for the worker, so the
                // grid already reflects the cancel after the click's message pass.
                Assert.Equal(3, Row(cargo, "서울 강남구 역삼동").Cells["Condition"].Value);
                Assert.Equal(Color.Red, Row(cargo, "서울 강남구 역삼동").DefaultCellStyle.ForeColor);

                AppDriver.Click(Find<Button>(cargo, "buttonStateAll"));
                // With null as before, only the worker's being idle is waited for, since the grid
                // already has a DataSource. Condition 3 must still be there in the list of all
                // conditions.
                WaitForList(cargo, null);
                Assert.Equal(3, Row(cargo, "서울 강남구 역삼동").Cells["Condition"].Value);
            }
        }

        [Fact]
        public void FavouriteIsSavedFromTheForm()
        {
            MainForm form;
            CargoControl cargo = LoggedInCargo(out form);
            using (form)
            {
                Fill(cargo, "인천 남동구 구월동", "대전 유성구 봉명동", "8T", "윙바디", "5");
                // Saving a favourite asks for confirmation, answered 예, then reports completion.
                Assert.Equal(new[] { "즐겨찾는 화물로 등록하시겠습니까?", "즐겨찾기 등록 완료" }, AppDriver.Click(Find<Button>(cargo, "buttonFavoritesInsert")));

                var profile = new DBProfileAction();
                profile.Init(string.Empty);
                string names = "", values = "";
                // Each list holds one item, built with PushParam in the format the service reads
                // back into named parameters.
                DRAVIVOConverter.PushParam(ref names, "MemberNum");
                DRAVIVOConverter.PushParam(ref values, 1);
                // The favourites are read for member number 1, which must be the logged-in shipper
                // for the saved one to appear. Single asserts that exactly one favourite has that
                // loading area.
                DataRow saved = profile.PG("P_Select_OrderFavorites", names, values).Select("LoadingArea = '인천 남동구 구월동'").Single();
                Assert.Equal("8T", saved["Ton"]);
                Assert.Equal("윙바디", saved["Car"]);

                // A two-letter region from the selector completes an area typed without one.
                Fill(cargo, "남동구 논현동", "대전 유성구 봉명동", "8T", "윙바디", "5");
                Find<ComboBox>(cargo, "comboBoxLSiDo").Text = "인천";
                Assert.Equal(new[] { "즐겨찾는 화물로 등록하시겠습니까?", "즐겨찾기 등록 완료" }, AppDriver.Click(Find<Button>(cargo, "buttonFavoritesInsert")));
                // The second favourite is stored with 인천 put in front of the typed area.
                Assert.Single(profile.PG("P_Select_OrderFavorites", names, values).Select("LoadingArea = '인천 남동구 논현동'"));
            }
        }

        [Fact]
        public void TypingAnAreaOffersMatchesAndEnterTakesOne()
        {
            MainForm form;
            CargoControl cargo = LoggedInCargo(out form);
            using (form)
            {
                TextBox loading = Find<TextBox>(cargo, "textBoxLoadingArea");
                loading.Focus();
                // The box is focused and messages are run before typing, as a user would do. The
                // shared list view is filled for whichever box is being typed in.
                Application.DoEvents();
                loading.Text = "강남";
                ListView areas = Find<ListView>(cargo, "listViewLoadingAreas");
                Assert.Equal(new[] { "서울 강남구" }, areas.Items.Cast<ListViewItem>().Select(i => i.Text));

                // Enter takes the offered match: the box gets the full area, and the region
                // selector gets its first word, 서울.
                AppDriver.Handle(cargo, "textBoxLoadingArea_KeyUp", new KeyEventArgs(Keys.Return));
                Assert.Equal("서울 강남구", loading.Text);
                Assert.Equal("서울", Find<ComboBox>(cargo, "comboBoxLSiDo").Text);

                // Enter in the loading box leaves alone the list that the unloading box filled.
                TextBox unloading = Find<TextBox>(cargo, "textBoxUnloadingArea");
                unloading.Focus();
                Application.DoEvents();
                unloading.Text = "해운";
                // The same list view now holds the unloading box's match.
                Assert.Equal(new[] { "부산 해운대구" }, areas.Items.Cast<ListViewItem>().Select(i => i.Text));
                loading.Focus();
                Application.DoEvents();
                // The loading box's Enter must not take 부산 해운대구 from that list, so its text and
                // region stay as before.
                AppDriver.Handle(cargo, "textBoxLoadingArea_KeyUp", new KeyEventArgs(Keys.Return));
                Assert.Equal("서울 강남구", loading.Text);
                Assert.Equal("서울", Find<ComboBox>(cargo, "comboBoxLSiDo").Text);

                // Enter in the list before an entry is focused takes nothing.
                loading.Focus();
                Application.DoEvents();
                loading.Text = "강남";
                // Typing fills the list again but focuses no entry.
                Assert.Null(areas.FocusedItem);
                // The list's own Enter handler leaves the typed 강남 untouched.
                AppDriver.Handle(cargo, "listViewLoadingAreas_KeyUp", new KeyEventArgs(Keys.Return));
                Assert.Equal("강남", loading.Text);
            }
        }
    }
}
