using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
	/// <summary>Closes the message boxes the program's own code shows while a test runs, and keeps their texts.</summary>
	public static class Dialogs
	{
		public static List<string> Run(Action action)
		{
			return Run(action, DialogResult.None, null);
		}

		/// <summary>Runs the action; a message box is answered with <paramref name="answer"/> (closed when None; boxes after the first get <paramref name="later"/> when it is set), any other dialog is handed once to <paramref name="onDialog"/>.</summary>
		public static List<string> Run(Action action, DialogResult answer, Action<Form> onDialog, DialogResult later = DialogResult.None)
		{
			var shown = new List<string>();
			int boxes = 0;
			var handled = new HashSet<Form>();
			var timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				foreach (Form form in new List<Form>(EnumerateForms()))
					if (!form.GetType().Name.Contains("MessageBox"))
					{
						if (onDialog != null && form.Modal && handled.Add(form)) onDialog(form);
					}
					else
					{
						// Mono draws the message itself: it is kept in a private field of the box.
						foreach (var field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
							if (field.FieldType == typeof(string)) shown.Add((string)field.GetValue(form) ?? "");
						shown.Add(form.Text);
						DialogResult given = boxes++ > 0 && later != DialogResult.None ? later : answer;
						if (given != DialogResult.None) form.DialogResult = given; else form.Close();
					}
			};
			timer.Start();
			try { action(); }
			finally { timer.Stop(); timer.Dispose(); }
			return shown;
		}

		private static IEnumerable<Form> EnumerateForms()
		{
			foreach (Form f in Application.OpenForms) yield return f;
		}
	}
}
