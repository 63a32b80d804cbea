using System;
using System.Reflection;
using System.Windows.Forms;

/// <summary>Reaches a form's designer fields and handlers, as its own code does.</summary>
static class FormHelper
{
    const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    public static T Field<T>(this object form, string name) => (T)form.GetType().GetField(name, All).GetValue(form);

    public static object Call(this object form, string name, params object[] args)
    {
        foreach (MethodInfo m in form.GetType().GetMethods(All))
            if (m.Name == name && m.GetParameters().Length == args.Length)
                return m.Invoke(form, args);
        throw new MissingMethodException(name);
    }

    public static void Pump()
    {
        for (int i = 0; i < 5; i++) Application.DoEvents();
    }
}

/// <summary>Closes the message boxes that an action shows, as a user pressing OK would.</summary>
static class MessageBoxes
{
    public static void AnswerOk(System.Action action)
    {
        using (Timer t = new Timer { Interval = 100 })
        {
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        f.Close();
                        break;
                    }
            };
            t.Start();
            action();
        }
    }
}
