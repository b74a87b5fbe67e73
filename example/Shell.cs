/*
 * Reads text commands one line at a time and drives a LightSwitch client application through
 * reflection: it opens screens through the generated Show methods, lists and edits the rows of the
 * open screen's visual collections, and saves. Only one screen is tracked at a time, in the screen
 * field, and every row command goes through OpenScreen, which throws while none is open. Rows are
 * addressed by their integer Id, and entity references are resolved through the data workspace's
 * _Single methods. An exception from any command is caught in Execute and printed as one error
 * line, so the loop in Run keeps going.
 */
extern alias client;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.LightSwitch.Client;
using Application = client::LightSwitchApplication.Application;
using DataWorkspace = client::LightSwitchApplication.DataWorkspace;

namespace OnlineOrdering
{
    /// <summary>The LightSwitch shell, as text: one command a line, one answer.</summary>
    public sealed class Shell
    {
        private readonly Application application;
        private readonly TextWriter output;
        /// <summary>
        /// The screen last opened by Open; it stays null until the first successful open, and all
        /// row commands read it through OpenScreen.
        /// </summary>
        private IScreenObject screen;

        public Shell(Application application, TextWriter output)
        {
            this.application = application;
            this.output = output;
        }

        public void Run(TextReader input)
        {
            string line;
            // All the work happens in the condition: reading stops at end of input or when Execute
            // returns false for quit.
            while ((line = input.ReadLine()) != null && this.Execute(line))
            {
            }
        }

        /// <summary>Runs one command; false when it was `quit`. A refusal or an error prints one line.</summary>
        public bool Execute(string line)
        {
            // Split never yields empty words from runs of spaces, so a blank or all-space line
            // gives zero words and falls into the empty case.
            List<string> words = Split(line);
            try
            {
                // A command with too few words, such as open alone, makes words[1] throw
                // ArgumentOutOfRangeException, which the catch below prints as an error line.
                switch (words.Count == 0 ? string.Empty : words[0])
                {
                    case "":
                        break;
                    case "quit":
                        return false;
                    case "screens":
                        foreach (var command in this.application.Details.Commands.All())
                        {
                            // The screen name is the command name with the Show prefix cut off, so
                            // ShowOrders lists as Orders; a command whose CanExecute is false is
                            // still listed, with a marker.
                            this.output.WriteLine(command.Name.Substring("Show".Length) + (command.ExecutableObject.CanExecute ? "" : " (not allowed)"));
                        }
                        break;
                    case "open":
                        this.Open(words[1]);
                        break;
                    case "rows":
                        this.Rows();
                        break;
                    case "select":
                        // Row searches the same collection, so select can only pick a row that is
                        // already in it.
                        this.Collection(words[1]).SelectedItem = this.Row(words[1], words[2]);
                        this.output.WriteLine("selected " + words[1] + " " + words[2]);
                        break;
                    case "add":
                        this.Add(this.Collection(words[1]), words.Skip(2));
                        this.output.WriteLine("added to " + words[1]);
                        break;
                    case "set":
                        // The assignments start at the fourth word, so set Orders 3 Qty=2 sets Qty
                        // on the row of Orders whose Id is 3.
                        this.Assign(this.Row(words[1], words[2]), words.Skip(3));
                        this.output.WriteLine("set " + words[1] + " " + words[2]);
                        break;
                    case "delete":
                        IVisualCollection collection = this.Collection(words[1]);
                        // The row is selected first because DeleteSelected acts on the
                        // collection's selected item.
                        collection.SelectedItem = this.Row(words[1], words[2]);
                        collection.DeleteSelected();
                        this.output.WriteLine("deleted " + words[1] + " " + words[2]);
                        break;
                    case "save":
                        this.OpenScreen().Save();
                        this.output.WriteLine("saved");
                        break;
                    default:
                        this.output.WriteLine("unknown command: " + words[0]);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Show methods and _Single are called through reflection, which wraps their
                // exceptions in TargetInvocationException. Unwrapping these and AggregateException
                // gives the message the screen or data layer raised itself.
                while ((ex is TargetInvocationException || ex is AggregateException) && ex.InnerException != null)
                {
                    ex = ex.InnerException;
                }
                // Only the first line of a multi-line message is printed, so each command still
                // answers with one line.
                this.output.WriteLine("error: " + ex.Message.Split('\n')[0]);
            }
            return true;
        }

        /// <summary>Opens a screen through the application's Show method, which asks the screen's CanRun first.</summary>
        private void Open(string screenName)
        {
            // GetMethod matches case-sensitively: open Orders finds ShowOrders, but open orders
            // does not.
            MethodInfo show = typeof(Application).GetMethod("Show" + screenName);
            if (show == null)
            {
                throw new ArgumentException("no screen " + screenName);
            }
            show.Invoke(this.application, null);
            // The screen is found by its qualified name, LightSwitchApplication: plus the screen
            // name. Single throws if no active screen, or more than one, has that name.
            IScreenObject opened = this.application.ActiveScreens.Single(s => s.Name == "LightSwitchApplication:" + screenName);
            // Reopening the current screen keeps it. Otherwise the previous screen must close
            // first; if Close returns false, an error is thrown and the field keeps the previous
            // screen.
            if (this.screen != null && this.screen != opened && !this.screen.Close())
            {
                throw new InvalidOperationException(this.screen.Name + " did not close");
            }
            this.screen = opened;
            this.output.WriteLine("opened " + screenName);
        }

        private void Rows()
        {
            // Each public property of the screen whose type implements IVisualCollection is
            // printed as a heading, followed by its rows.
            foreach (PropertyInfo property in this.OpenScreen().GetType().GetProperties().Where(p => typeof(IVisualCollection).IsAssignableFrom(p.PropertyType)))
            {
                IVisualCollection collection = (IVisualCollection)property.GetValue(this.screen);
                this.output.WriteLine(property.Name + ":");
                foreach (object row in collection)
                {
                    // The selected row is marked with a star; the others are indented by two
                    // spaces so the columns line up.
                    this.output.WriteLine((row == collection.SelectedItem ? "* " : "  ") + Describe(row));
                }
            }
        }

        private IScreenObject OpenScreen()
        {
            if (this.screen == null)
            {
                throw new InvalidOperationException("no screen is open");
            }
            return this.screen;
        }

        private IVisualCollection Collection(string name)
        {
            PropertyInfo property = this.OpenScreen().GetType().GetProperty(name);
            if (property == null || !typeof(IVisualCollection).IsAssignableFrom(property.PropertyType))
            {
                throw new ArgumentException("no collection " + name + " on this screen");
            }
            return (IVisualCollection)property.GetValue(this.screen);
        }

        private object Row(string collectionName, string id)
        {
            // Ids are compared as invariant-culture strings, so the word 07 does not match the row
            // with Id 7.
            object row = this.Collection(collectionName).Cast<object>().FirstOrDefault(r => Id(r).ToString(CultureInfo.InvariantCulture) == id);
            if (row == null)
            {
                throw new ArgumentException("no row of " + collectionName + " has Id " + id);
            }
            return row;
        }

        /// <summary>Adds a row; when one of its values can't be set, the row goes again and the selection is as it was.</summary>
        private void Add(IVisualCollection collection, IEnumerable<string> assignments)
        {
            // The selection is kept so a failed add can restore it. The DeleteSelected in the
            // catch relies on the new row being the selected one.
            object selected = collection.SelectedItem;
            object row = collection.AddNew();
            try
            {
                // Values are set in order, so earlier ones are already applied when a later one
                // fails; deleting the row discards them as well.
                this.Assign(row, assignments);
            }
            catch
            {
                collection.DeleteSelected();
                collection.SelectedItem = selected;
                throw;
            }
        }

        /// <summary>Sets `Prop=Value` on the entity; a reference is given by Id and looked up with the data service's `_Single`.</summary>
        private void Assign(object entity, IEnumerable<string> assignments)
        {
            foreach (string assignment in assignments)
            {
                // The text is split at the first equals sign, so Note=a=b sets Note to a=b. An
                // assignment without one is rejected below.
                int equals = assignment.IndexOf('=');
                PropertyInfo property = equals < 0 ? null : entity.GetType().GetProperty(assignment.Substring(0, equals));
                if (property == null || !property.CanWrite)
                {
                    throw new ArgumentException(entity.GetType().Name + " has no property to set in " + assignment);
                }
                string value = assignment.Substring(equals + 1);
                // Entity-typed properties receive the row found by Id. Other types are converted
                // with the invariant culture, so Price=1.5 gives 1.5 whatever the machine's
                // locale.
                property.SetValue(entity, IsEntity(property.PropertyType) ? this.Find(property.PropertyType, value) : Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture));
            }
        }

        private object Find(Type entityType, string id)
        {
            client::LightSwitchApplication.ApplicationData data = ((DataWorkspace)this.OpenScreen().Details.DataWorkspace).ApplicationData;
            // The entity set is the single generic property of ApplicationData whose first type
            // argument is the entity type. Single throws when there is none or more than one.
            PropertyInfo entitySet = data.GetType().GetProperties().Single(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericArguments()[0] == entityType);
            try
            {
                // For an entity set named Customers and id 5, this calls Customers_Single(5). A
                // non-numeric id makes int.Parse throw a FormatException here instead.
                return data.GetType().GetMethod(entitySet.Name + "_Single").Invoke(data, new object[] { int.Parse(id, CultureInfo.InvariantCulture) });
            }
            catch (TargetInvocationException ex) when (ex.InnerException is InvalidOperationException)
            {
                // Only an InvalidOperationException from inside _Single is reworded as a missing
                // Id; other failures pass on wrapped and are unwrapped in Execute.
                throw new ArgumentException("no " + entityType.Name + " has Id " + id);
            }
        }

        /// <summary>`Id Prop=Value…`, a reference as the other row's Id and name.</summary>
        private static string Describe(object row)
        {
            StringBuilder text = new StringBuilder(Id(row).ToString(CultureInfo.InvariantCulture));
            // DeclaredOnly skips inherited members, so only the entity class's own properties are
            // printed, with Id already written first.
            foreach (PropertyInfo property in row.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(p => p.Name != "Id"))
            {
                object value = property.GetValue(row);
                // A null value prints as Prop= with nothing after it. A reference to customer 5
                // without a CustomerName property prints as Customer=5 (Customer 5).
                text.Append(' ').Append(property.Name).Append('=').Append(
                    value == null ? "" : IsEntity(property.PropertyType) ? Id(value) + " (" + Name(value) + ")" : Quote(Format(value)));
            }
            return text.ToString();
        }

        private static int Id(object entity)
        {
            // The cast assumes the entity has an int Id; any other type throws.
            return (int)entity.GetType().GetProperty("Id").GetValue(entity);
        }

        private static string Name(object entity)
        {
            // The display name is read from the property named after the type plus Name, such as
            // CustomerName on Customer.
            PropertyInfo name = entity.GetType().GetProperty(entity.GetType().Name + "Name");
            return name == null ? entity.GetType().Name + " " + Id(entity) : (string)name.GetValue(entity);
        }

        private static bool IsEntity(Type type)
        {
            // A type counts as an entity when it has both a Details and an Id property.
            return type.GetProperty("Details") != null && type.GetProperty("Id") != null;
        }

        private static string Format(object value)
        {
            // Dates print as yyyy-MM-dd, without their time of day.
            return value is DateTime date ? date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static string Quote(string value)
        {
            // Values containing a space are quoted so Split reads them back as one word. Quotes
            // inside the value are not escaped.
            return value.Contains(' ') ? "\"" + value + "\"" : value;
        }

        /// <summary>Splits a command line at spaces; a quoted part may hold spaces.</summary>
        private static List<string> Split(string line)
        {
            List<string> words = new List<string>();
            StringBuilder word = null;
            bool quoted = false;
            foreach (char c in line)
            {
                // A quote toggles quoted mode and is itself dropped, so "two words" becomes the
                // one word two words. An unclosed quote runs to the end of the line.
                if (c == '"')
                {
                    quoted = !quoted;
                    // Starting a word at a quote keeps "" as an empty word; a b "" c gives four
                    // words, the third one empty.
                    word = word ?? new StringBuilder();
                }
                else if (c == ' ' && !quoted)
                {
                    if (word != null)
                    {
                        words.Add(word.ToString());
                    }
                    word = null;
                }
                else
                {
                    (word = word ?? new StringBuilder()).Append(c);
                }
            }
            // The last word has no trailing space to end it, so it is added here.
            if (word != null)
            {
                words.Add(word.ToString());
            }
            return words;
        }
    }
}
