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
        private ManagedObjectCollection items;
        private ManagedObjectCollection smartParts;
        private ServiceCollection services = new ServiceCollection();
        private Dictionary<string, IWorkspace> workspaces = new Dictionary<string, IWorkspace>();
        private CommandCollection commands = new CommandCollection();

        public WorkItem()
        {
            items = new ManagedObjectCollection(this);
            smartParts = new ManagedObjectCollection(this);
        }

        public ManagedObjectCollection Items
        {
            get { return items; }
        }

        public ManagedObjectCollection SmartParts
        {
            get { return smartParts; }
        }

        public ServiceCollection Services
        {
            get { return services; }
        }

        public Dictionary<string, IWorkspace> Workspaces
        {
            get { return workspaces; }
        }

        public CommandCollection Commands
        {
            get { return commands; }
        }
    }

    public class ServiceCollection
    {
        private Dictionary<Type, object> services = new Dictionary<Type, object>();

        public void Add<TService>(TService service)
        {
            services[typeof(TService)] = service;
        }

        public object Get(Type serviceType)
        {
            object service;
            services.TryGetValue(serviceType, out service);
            return service;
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
                    object value = property.PropertyType == typeof(WorkItem)
                        ? workItem : workItem.Services.Get(property.PropertyType);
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
        private string commandName;

        public CommandHandlerAttribute(string commandName)
        {
            this.commandName = commandName;
        }

        public string CommandName
        {
            get { return commandName; }
        }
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
        private string title;
        private string description;

        public SmartPartInfo(string title, string description)
        {
            this.title = title;
            this.description = description;
        }

        public string Title
        {
            get { return title; }
        }

        public string Description
        {
            get { return description; }
        }
    }
}
