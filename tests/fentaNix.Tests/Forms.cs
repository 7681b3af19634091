using System.Reflection;
using System.Windows.Forms;

namespace fentaNix.Tests
{
    /// <summary>Reaches a form's designer fields, as its own code does.</summary>
    internal static class Forms
    {
        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new System.MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>A click on a control of the program's own kit (TButton, TLink).</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { System.EventArgs.Empty });
        }

        /// <summary>A page shown in a window, as the main window's browser shows it.</summary>
        public static Form Host(Control page)
        {
            var form = new Form { Width = 1000, Height = 700 };
            form.Controls.Add(page);
            form.Show();
            return form;
        }
    }
}
