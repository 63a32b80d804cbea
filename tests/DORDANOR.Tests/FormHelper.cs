/*
 * Lets tests drive WinForms forms through reflection and answer the modal dialogs their actions
 * raise. Field and Call reach instance members of any visibility by name, and Pump runs
 * Application.DoEvents five times so queued UI work gets done. MessageBoxes polls the open forms
 * on a UI timer while the action runs. A modal dialog runs its own message loop, so the timer's
 * Tick still fires there and can answer or close the dialog that is blocking the action.
 */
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
        // Methods are matched by name and parameter count only, so among overloads with the same
        // number of parameters the first one that reflection returns is invoked.
        foreach (MethodInfo m in form.GetType().GetMethods(All | BindingFlags.Static))
            if (m.Name == name && m.GetParameters().Length == args.Length)
                return m.Invoke(m.IsStatic ? null : form, args);
        throw new MissingMethodException(name);
    }

    public static void Pump()
    {
        for (int i = 0; i < 5; i++) Application.DoEvents();
    }
}

/// <summary>Answers the dialogs that an action shows, as a user would.</summary>
static class MessageBoxes
{
    static void Answer(System.Func<Form, bool> match, System.Action<Form> answer, System.Action action, bool every = false)
    {
        using (Timer t = new Timer { Interval = 100 })
        {
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (match(f))
                    {
                        // Without every, the timer stops at the first match, so a dialog is
                        // answered only once. With every, it goes on closing each matching dialog
                        // until the action returns and the using block disposes the timer.
                        if (!every) t.Stop();
                        answer(f);
                        break;
                    }
            };
            t.Start();
            action();
        }
    }

    static bool IsMessageBox(Form f) => f.GetType().Name.Contains("MessageBox");

    public static void Answer<T>(System.Action<T> answer, System.Action action) where T : Form =>
        Answer(f => f is T && f.Visible, f => answer((T)f), action);

    public static void AnswerYes(System.Action action) => Answer(IsMessageBox, f => f.DialogResult = DialogResult.Yes, action);

    public static void AnswerOk(System.Action action) => Answer(IsMessageBox, f => f.Close(), action);

    /// <summary>Whether the action showed a message box; each one shown is closed at once.</summary>
    public static bool Shows(System.Action action)
    {
        bool shown = false;
        Answer(IsMessageBox, f => { shown = true; f.Close(); }, action, every: true);
        return shown;
    }
}
