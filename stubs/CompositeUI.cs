// Stand-in for the Composite UI Application Block (CAB), which no registry serves: only the
// members that the module, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI
{
    public class WorkItem
    {
        public WorkItem()
        {
            Items = new ManagedObjectCollection(this);
            SmartParts = new ManagedObjectCollection(this);
            Services = new ServiceCollection();
            Workspaces = new Dictionary<string, IWorkspace>();
            Commands = new CommandCollection();
        }

        public ManagedObjectCollection Items { get; private set; }
        public ManagedObjectCollection SmartParts { get; private set; }
        public ServiceCollection Services { get; private set; }
        public Dictionary<string, IWorkspace> Workspaces { get; private set; }
        public CommandCollection Commands { get; private set; }
    }

    /// <summary>Services found again by the type they were added under.</summary>
    public class ServiceCollection : Dictionary<Type, object>
    {
        public void Add<TService>(TService service)
        {
            this[typeof(TService)] = service;
        }
    }

    /// <summary>
    /// Builds objects for a work item: fills their [ServiceDependency] properties, wires their
    /// [CommandHandler] methods and keeps them.
    /// </summary>
    public class ManagedObjectCollection
    {
        private WorkItem workItem;
        private List<object> objects = new List<object>();

        public ManagedObjectCollection(WorkItem workItem)
        {
            this.workItem = workItem;
        }

        public T AddNew<T>() where T : new()
        {
            T item = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                if (property.IsDefined(typeof(ServiceDependencyAttribute), true))
                {
                    object value = workItem;
                    if (property.PropertyType != typeof(WorkItem))
                    {
                        // A dependency whose type was never added is set to null here. In CAB, a
                        // required [ServiceDependency] with no matching service throws
                        // ServiceMissingException.
                        workItem.Services.TryGetValue(property.PropertyType, out value);
                    }
                    property.SetValue(item, value, null);
                }
            }
            foreach (MethodInfo method in typeof(T).GetMethods())
            {
                foreach (CommandHandlerAttribute handler in method.GetCustomAttributes(typeof(CommandHandlerAttribute), true))
                {
                    workItem.Commands[handler.CommandName].ExecuteAction +=
                        (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), item, method);
                }
            }
            objects.Add(item);
            return item;
        }

        public void Remove(object item)
        {
            objects.Remove(item);
        }

        public ICollection<T> FindByType<T>()
        {
            List<T> found = new List<T>();
            foreach (object item in objects)
            {
                if (item is T)
                {
                    found.Add((T)item);
                }
            }
            return found;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ServiceDependencyAttribute : Attribute
    {
    }
}

namespace Microsoft.Practices.CompositeUI.Commands
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class CommandHandlerAttribute : Attribute
    {
        public CommandHandlerAttribute(string commandName)
        {
            CommandName = commandName;
        }

        public string CommandName { get; private set; }
    }

    public class Command
    {
        public event EventHandler ExecuteAction;

        public void Execute()
        {
            if (ExecuteAction != null)
            {
                ExecuteAction(this, EventArgs.Empty);
            }
        }
    }

    public class CommandCollection
    {
        private Dictionary<string, Command> commands = new Dictionary<string, Command>();

        public Command this[string name]
        {
            get
            {
                if (!commands.ContainsKey(name))
                {
                    commands[name] = new Command();
                }
                return commands[name];
            }
        }
    }
}

namespace Microsoft.Practices.CompositeUI.SmartParts
{
    public interface IWorkspace
    {
        void Show(object smartPart, ISmartPartInfo info);
        void Activate(object smartPart);
        void Close(object smartPart);
    }

    public interface ISmartPartInfo
    {
        string Title { get; }
        string Description { get; }
    }

    public class SmartPartInfo : ISmartPartInfo
    {
        public SmartPartInfo(string title, string description)
        {
            Title = title;
            Description = description;
        }

        public string Title { get; private set; }
        public string Description { get; private set; }
    }
}
