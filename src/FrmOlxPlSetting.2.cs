using Newtonsoft.Json;
using Obsalin;
using Obsalin.OlxPl;

namespace Obsalin
{
    public partial class FrmOlxPlSetting : Sunny.UI.UIEditForm
    {
    }
}
