// Stand-in for Sunny.UI's controls: each is the matching System.Windows.Forms control, nothing more.
namespace Sunny.UI;

public class UITabControl : System.Windows.Forms.TabControl { }

public class UITextBox : System.Windows.Forms.TextBox { }

public class UILabel : System.Windows.Forms.Label { }

public class UISymbolButton : System.Windows.Forms.Button { }

public class UICheckBox : System.Windows.Forms.CheckBox { }

public class UIComboBox : System.Windows.Forms.ComboBox { }
