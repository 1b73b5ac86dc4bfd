/*
 * Checks the popups opened from the cargo screen: the favourites list, Excel export, the cargo-bed
 * image, the route map and custom areas. The image is fetched through a web server fixture used as
 * proxy. Modal popups block the code that opened them, so OnPopup uses a Forms timer to poll open
 * forms. It answers OKForm boxes, recording their texts, and runs the test's action once on the
 * first visible modal form of the wanted type. Rows flattens grid rows into space-joined strings
 * for comparison.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using OfficeOpenXml;
using SyreVel.MyMessageBox;
using SyreVel.PopupBox;
using Xunit;

namespace SyreVel.Tests
{
    public class PopupBoxTests : IClassFixture<WebServerFixture>
    {
        /// <summary>
        /// IClassFixture shares one server instance across this class's tests.
        /// </summary>
        readonly WebServerFixture web;
        public PopupBoxTests(WebServerFixture web) { this.web = web; }

        /// <summary>
        /// Runs open; once its modal popup T is up, does act on it (queued, so that the OKForms it opens
        /// are answered 확인; act must leave T closed); returns those messages.
        /// </summary>
        static string[] OnPopup<T>(Action open, Action<T> act) where T : Form
        {
            // This state is shared between the timer handler and the caller. Both run on the UI
            // thread.
            var texts = new List<string>();
            Exception failure = null;
            bool started = false;
            // A Forms timer ticks on the UI thread, so it keeps firing inside the modal loop that
            // open starts.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The list is copied first because clicking OK closes a form and changes
                    // OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        if (f is OKForm)
                        {
                            texts.Add(f.Controls["labelMessage"].Text);
                            ((Button)f.Controls["buttonOK"]).PerformClick();
                        }
                        else if (f is T && !started)
                        {
                            // started is set before act runs so later ticks never start it twice.
                            // BeginInvoke lets this tick return, so OKForms that act opens are
                            // answered by later ticks. If act throws, the popup is closed so open
                            // can return.
                            started = true;
                            f.BeginInvoke(new Action(() => { try { act((T)f); } catch (Exception ex) { failure = ex; f.Close(); } }));
                        }
                    }
                };
                timer.Start();
                // open blocks until its popup closes. The timer is disposed only after that.
                open();
            }
            // A stored failure is rethrown on the caller's side. started still false means the
            // popup type never appeared.
            if (failure != null) throw failure;
            Assert.True(started, typeof(T).Name + " was not shown");
            return texts.ToArray();
        }

        static List<string> Rows(DataGridView grid, params string[] columns)
        {
            // Joins the named cells of each row with spaces: LoadingArea "서울 송파구 잠실동" and
            // UnloadingArea "경기 광주시 경안동" give "서울 송파구 잠실동 경기 광주시 경안동".
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", columns.Select(c => r.Cells[c].Value))).ToList();
        }

        [Fact]
        public void FavouritesListFillsTheCargoFormAndDeletes()
        {
            using (MainForm main = AppDriver.LoggedIn())
            {
                Button open = AppDriver.Find<Button>(main, "buttonFavorites");
                List<string> listed = null, left = null;
                Assert.Empty(OnPopup<FavoritesListForm>(open.PerformClick, f =>
                {
                    var grid = AppDriver.Find<DataGridView>(f, "dataGridViewFavorites");
                    listed = Rows(grid, "LoadingArea", "UnloadingArea");
                    grid.CurrentCell = grid.Rows[0].Cells["LoadingArea"];
                    // Choosing the favourite fills the cargo form's places, ton and car, as
                    // checked below.
                    AppDriver.Find<Button>(f, "buttonSelect").PerformClick();
                }));
                Assert.Equal(new[] { "서울 송파구 잠실동 경기 광주시 경안동" }, listed);
                Assert.Equal("서울 송파구 잠실동", AppDriver.Find<TextBox>(main, "textBoxLoadingArea").Text);
                Assert.Equal("경기 광주시 경안동", AppDriver.Find<TextBox>(main, "textBoxUnloadingArea").Text);
                Assert.Equal("2.5T", AppDriver.Find<ComboBox>(main, "comboBoxTon").Text);
                Assert.Equal("윙바디", AppDriver.Find<ComboBox>(main, "comboBoxCar").Text);

                Assert.Empty(OnPopup<FavoritesListForm>(open.PerformClick, f =>
                {
                    var grid = AppDriver.Find<DataGridView>(f, "dataGridViewFavorites");
                    grid.CurrentCell = grid.Rows[0].Cells["LoadingArea"];
                    // Deletes the only favourite, leaving the grid empty.
                    AppDriver.Find<Button>(f, "buttonDelete").PerformClick();
                    left = Rows(grid, "LoadingArea");
                    f.Close();
                }));
                Assert.Empty(left);
            }
        }

        [Fact]
        public void ExcelOutputSavesTheListAsShown()
        {
            using (MainForm main = AppDriver.LoggedIn())
            {
                // The seeded orders, loaded 2026-12-12 to 14, whatever today is.
                var list = AppDriver.Find<DataGridView>(main, "exDataGridViewList");
                // Waits for the first load, then widens the dates to all of December and lists
                // every state. It waits again until DataSource is replaced by a different object.
                AppDriver.Until(() => list.DataSource != null);
                object first = list.DataSource;
                AppDriver.Find<DateTimePicker>(main, "dateTimePickerToSearchDate").Value = new DateTime(2026, 12, 31);
                AppDriver.Find<DateTimePicker>(main, "dateTimePickerSearchDate").Value = new DateTime(2026, 12, 1);
                AppDriver.Find<Button>(main, "buttonStateAll").PerformClick();
                AppDriver.Until(() => list.DataSource != first);
                Assert.Equal(3, list.Rows.Count);

                string[] said = OnPopup<ExcelOutForm>(AppDriver.Find<Button>(main, "buttonOpenExcel").PerformClick,
                    f => AppDriver.Find<Button>(f, "buttonSave").PerformClick());
                // The message's second line holds the saved path. Backslashes become forward
                // slashes so it compares with Path.Combine.
                string path = Assert.Single(said).Split('\n')[1].Replace('\\', '/');
                Assert.StartsWith(Path.Combine(SyreVel.AccessUserData.AccessUserDataClass.RootFolder, "EXCEL") + "/화물목록_", path);

                // Expected lines follow the visible columns in display order: a header line, then
                // each row's formatted values, all joined with "|".
                var columns = list.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                var shown = new[] { string.Join("|", columns.Select(c => c.HeaderText)) }
                    .Concat(list.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", columns.Select(c => r.Cells[c.Index].FormattedValue))));
                using (var package = new ExcelPackage(new FileInfo(path)))
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                    // Row count comes from the sheet and column count from the grid, so an extra
                    // or missing row in the file fails the comparison.
                    var saved = Enumerable.Range(1, sheet.Dimension.Rows)
                        .Select(r => string.Join("|", Enumerable.Range(1, columns.Count).Select(c => sheet.Cells[r, c].Text)));
                    Assert.Equal(shown, saved);
                    // Cell B2 is the first order's second visible column.
                    Assert.Equal("서울 강남구 역삼동", sheet.Cells[2, 2].Text);
                }
                File.Delete(path);
            }
        }

        [Fact]
        public void CargoBedChartShowsTheStorageImage()
        {
            // Routes web requests through the fixture's proxy, which serves the image from the
            // stubs directory.
            WebRequest.DefaultWebProxy = new WebProxy(web.Proxy);
            using (MainForm main = AppDriver.LoggedIn())
            {
                Assert.Empty(AppDriver.Click(AppDriver.Find<Button>(main, "buttonCargoLegth")));
                // The image form is not modal: Click returned no messages, and exactly one such
                // form must be open.
                using (WebImageShowForm form = Application.OpenForms.OfType<WebImageShowForm>().Single())
                using (Image png = Image.FromFile(Path.Combine(Repo.Root, "stubs", "www", "center-common-systemfile", "PC", "Shipper", "적재함", "Image", "CargoLength.png")))
                {
                    Assert.Equal("화물차 적재함 참고표", form.Text);
                    // Sizes are compared against the stub PNG loaded from disk.
                    Assert.Equal(png.Size, AppDriver.Find<PictureBox>(form, "pictureBoxImage").Image.Size);
                }
            }
        }

        [Fact]
        public void MapOpensTheRouteBetweenTheGeocodedPlaces()
        {
            using (MainForm main = AppDriver.LoggedIn())
            {
                Button map = AppDriver.Find<Button>(main, "buttonMapOpen");
                AppDriver.Find<TextBox>(main, "textBoxLoadingArea").Text = "서울 강남구 역삼동";
                AppDriver.Find<TextBox>(main, "textBoxUnloadingArea").Text = "부산 해운대구 우동";
                Assert.Empty(AppDriver.Click(map));
                using (MapForm form = Application.OpenForms.OfType<MapForm>().Single())
                {
                    // Mono's WebBrowser has no engine here and keeps no address, so the form's own is read.
                    string url = (string)typeof(MapForm).GetField("mapURL", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Assert.StartsWith("https://map.naver.com/", url);
                    // Longitude comes before latitude for start and end. 37.5006 is the latitude
                    // GetGEO returns for the seeded Seoul address.
                    Assert.Contains("slng=127.0366&slat=37.5006&elng=129.1636&elat=35.1631", url);
                }

                AppDriver.Find<TextBox>(main, "textBoxUnloadingArea").Text = "제주 서귀포시 중문동";
                // An unseeded unloading place gives one message and opens no map.
                Assert.Equal(new[] { "상차지 또는 하차지의 위치를 찾을 수 없습니다" }, AppDriver.Click(map));
                Assert.Empty(Application.OpenForms.OfType<MapForm>());
            }
        }

        [Fact]
        public void CustomAreasAddAndDelete()
        {
            using (MainForm main = AppDriver.LoggedIn())
            {
                List<string> gugun = null, dong = null, added = null, left = null;
                Assert.Empty(OnPopup<SidoAreaCustomForm>(() => new SidoAreaCustomForm().ShowDialog(), f =>
                {
                    var grid = AppDriver.Find<DataGridView>(f, "dataGridViewAreas");
                    // The boxes cascade: choosing 서울 fills the gugun list, choosing 강남구 fills the
                    // dong list. Each list is captured before the next selection.
                    AppDriver.Find<ComboBox>(f, "comboBoxSido").SelectedItem = "서울";
                    gugun = AppDriver.Find<ComboBox>(f, "comboBoxGugun").Items.Cast<string>().ToList();
                    AppDriver.Find<ComboBox>(f, "comboBoxGugun").SelectedItem = "강남구";
                    dong = AppDriver.Find<ComboBox>(f, "comboBoxDong").Items.Cast<string>().ToList();
                    AppDriver.Find<ComboBox>(f, "comboBoxDong").SelectedItem = "삼성동";
                    AppDriver.Find<Button>(f, "buttonAdd").PerformClick();
                    added = Rows(grid, "Sido", "Gugun", "Dong");

                    // The seeded row is found by its joined text, so its grid position is not
                    // assumed.
                    grid.CurrentCell = grid.Rows[added.IndexOf("경기 화성시 동탄동")].Cells["Sido"];
                    AppDriver.Find<Button>(f, "buttonDelete").PerformClick();
                    left = Rows(grid, "Sido", "Gugun", "Dong");
                    f.Close();
                }));
                Assert.Equal(new[] { "강남구", "송파구" }, gugun);
                Assert.Equal(new[] { "역삼동", "삼성동" }, dong);
                Assert.Equal(new[] { "경기 화성시 동탄동", "서울 강남구 삼성동" }, added);
                Assert.Equal(new[] { "서울 강남구 삼성동" }, left);
            }
        }
    }
}
