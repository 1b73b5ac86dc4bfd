// TEMPORARY placeholders so that SyreVel compiles; replaced by the real forms (one file per form).
using System.Collections.Generic;
using System.Windows.Forms;
using SyreVel.Utils;

namespace SyreVel.PopupBox
{
    public class FavoritesListForm : Form { public bool Is_OK; public object SelectedNum; public FavoritesListForm(List<SidoAreaType> areas) { } }
    public class ExcelOutForm : Form { public ExcelOutForm(DataGridView grid) { } }
    public class WebImageShowForm : Form { public WebImageShowForm(string title, string url) { } }
    public class MapForm : Form { public string loading; public string unLoading; }
    public class SidoAreaCustomForm : Form { }
}
