// Stand-in for DevExpress WinForms (which can't be had here): the small MVVM kit (DevExpress.Mvvm) — bindable
// base classes, a service container, POCO view models (a runtime subclass whose virtual properties raise
// PropertyChanged and call On<Name>Changed / On<Name>Changing) and MVVMContext bindings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace DevExpress.Mvvm
{
    public enum MessageButton { OK, OKCancel, YesNoCancel, YesNo }
    public enum MessageIcon { None, Error, Hand, Stop, Question, Exclamation, Warning, Information, Asterisk }
    public enum MessageResult { None, OK, Cancel, Yes, No }

    public interface IMessageBoxService
    {
        MessageResult Show(string messageBoxText, string caption, MessageButton button, MessageIcon icon, MessageResult defaultResult);
    }
    public static class MessageBoxServiceExtensions
    {
        public static MessageResult ShowMessage(this IMessageBoxService service, string text, string caption = "", MessageButton button = MessageButton.OK, MessageIcon icon = MessageIcon.None, MessageResult defaultResult = MessageResult.None)
        { return service.Show(text, caption, button, icon, defaultResult); }
        public static void ShowMessage(this IMessageBoxService service, string text) { service.Show(text, "", MessageButton.OK, MessageIcon.None, MessageResult.None); }
    }
    // The message box service registered by default: a WinForms message box.
    public class MessageBoxService : IMessageBoxService
    {
        public MessageResult Show(string text, string caption, MessageButton button, MessageIcon icon, MessageResult defaultResult)
        {
            var r = MessageBox.Show(text, caption, (MessageBoxButtons)(button == MessageButton.OK ? 0 : button == MessageButton.OKCancel ? 1 : button == MessageButton.YesNoCancel ? 3 : 4),
                icon == MessageIcon.Error || icon == MessageIcon.Hand || icon == MessageIcon.Stop ? MessageBoxIcon.Error : icon == MessageIcon.Question ? MessageBoxIcon.Question :
                icon == MessageIcon.Warning || icon == MessageIcon.Exclamation ? MessageBoxIcon.Warning : icon == MessageIcon.None ? MessageBoxIcon.None : MessageBoxIcon.Information);
            switch (r)
            {
                case DialogResult.OK: return MessageResult.OK;
                case DialogResult.Cancel: return MessageResult.Cancel;
                case DialogResult.Yes: return MessageResult.Yes;
                case DialogResult.No: return MessageResult.No;
                default: return MessageResult.None;
            }
        }
    }

    public interface IServiceContainer
    {
        T GetService<T>() where T : class;
        T GetService<T>(string key) where T : class;
        void RegisterService(object service);
        void RegisterService(string key, object service);
        void UnregisterService(object service);
    }
    public interface ISupportServices { IServiceContainer ServiceContainer { get; } }

    // Services by type (and key); a container without the service asks its parent, then the default one.
    public class ServiceContainer : IServiceContainer
    {
        public static IServiceContainer Default { get; set; } = new ServiceContainer(null) { };
        readonly object owner;
        readonly List<KeyValuePair<string, object>> services = new List<KeyValuePair<string, object>>();
        static ServiceContainer() { }
        public ServiceContainer(object owner) { this.owner = owner; }
        public IServiceContainer Parent { get; set; }
        public T GetService<T>() where T : class { return GetService<T>(null); }
        public T GetService<T>(string key) where T : class
        {
            for (int i = services.Count - 1; i >= 0; i--)
                if ((key == null || services[i].Key == key) && services[i].Value is T t) return t;
            if (Parent != null) return Parent.GetService<T>(key);
            if (this != Default) return Default.GetService<T>(key);
            if (typeof(T) == typeof(IMessageBoxService)) return (T)(object)new MessageBoxService();
            return null;
        }
        public void RegisterService(object service) { RegisterService(null, service); }
        public void RegisterService(string key, object service) { if (service != null) services.Add(new KeyValuePair<string, object>(key, service)); }
        public void UnregisterService(object service) { services.RemoveAll(kv => ReferenceEquals(kv.Value, service)); }
    }

    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected internal void RaisePropertyChanged(string propertyName) { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void RaisePropertyChanged<T>(Expression<Func<T>> expression) { RaisePropertyChanged(POCO.POCOViewModelExtensions.NameOf(expression)); }
        protected void RaisePropertiesChanged(params string[] names) { foreach (var n in names) RaisePropertyChanged(n); }
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        protected T GetProperty<T>(Expression<Func<T>> expression) { object v; return values.TryGetValue(POCO.POCOViewModelExtensions.NameOf(expression), out v) ? (T)v : default(T); }
        protected bool SetProperty<T>(Expression<Func<T>> expression, T value)
        {
            string name = POCO.POCOViewModelExtensions.NameOf(expression);
            object old;
            if (values.TryGetValue(name, out old) && Equals(old, value)) return false;
            values[name] = value; RaisePropertyChanged(name); return true;
        }
        protected bool SetProperty<T>(ref T storage, T value, string propertyName)
        {
            if (Equals(storage, value)) return false;
            storage = value; RaisePropertyChanged(propertyName); return true;
        }
    }

    public abstract class ViewModelBase : BindableBase, ISupportServices
    {
        IServiceContainer container;
        public static bool IsInDesignMode => false;
        public IServiceContainer ServiceContainer => container ?? (container = new ServiceContainer(this));
        protected T GetService<T>() where T : class { return ServiceContainer.GetService<T>(); }
        protected T GetService<T>(string key) where T : class { return ServiceContainer.GetService<T>(key); }
        public object Parameter { get; set; }
        public object ParentViewModel { get; set; }
    }

    public class DelegateCommand : System.Windows.Input.ICommand
    {
        readonly Action<object> execute; readonly Func<object, bool> canExecute;
        public DelegateCommand(Action execute) : this(execute, null) { }
        public DelegateCommand(Action execute, Func<bool> canExecute) { this.execute = o => execute(); this.canExecute = canExecute == null ? null : o => canExecute(); }
        public event EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter) { return canExecute == null || canExecute(parameter); }
        public void Execute(object parameter) { if (CanExecute(parameter)) execute(parameter); }
        public void RaiseCanExecuteChanged() { CanExecuteChanged?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.Mvvm.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class POCOViewModelAttribute : Attribute
    {
        public bool ImplementIDataErrorInfo { get; set; }
        public bool ImplementINotifyPropertyChanging { get; set; }
    }
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class BindablePropertyAttribute : Attribute
    {
        public BindablePropertyAttribute() : this(true) { }
        public BindablePropertyAttribute(bool isBindable) { IsBindable = isBindable; }
        public bool IsBindable { get; }
        public string OnPropertyChangedMethodName { get; set; }
        public string OnPropertyChangingMethodName { get; set; }
    }
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandAttribute : Attribute
    {
        public CommandAttribute() { }
        public CommandAttribute(bool isCommand) { IsCommand = isCommand; }
        public bool IsCommand { get; } = true;
        public string Name { get; set; }
        public string CanExecuteMethodName { get; set; }
    }
}

namespace DevExpress.Mvvm.Native
{
    public static class LinqExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action) { foreach (var i in source) action(i); }
        public static IEnumerable<T> Yield<T>(this T item) { yield return item; }
    }
}

namespace DevExpress.Mvvm.POCO
{
    using DevExpress.Mvvm.DataAnnotations;

    public static class POCOViewModelExtensions
    {
        internal static string NameOf(LambdaExpression e)
        {
            Expression body = e.Body;
            if (body is UnaryExpression u) body = u.Operand;
            if (body is MemberExpression m) return m.Member.Name;
            if (body is MethodCallExpression c) return c.Method.Name;
            throw new ArgumentException("Not a property or method expression.");
        }
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, ServiceContainer> containers = new System.Runtime.CompilerServices.ConditionalWeakTable<object, ServiceContainer>();
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, Dictionary<string, int>> commandStates = new System.Runtime.CompilerServices.ConditionalWeakTable<object, Dictionary<string, int>>();

        public static void RaisePropertyChanged<T, TProperty>(this T viewModel, Expression<Func<T, TProperty>> propertyExpression)
        {
            RaisePropertyChanged(viewModel, NameOf(propertyExpression));
        }
        public static void RaisePropertiesChanged<T>(this T viewModel) { RaisePropertyChanged(viewModel, ""); }
        static void RaisePropertyChanged(object viewModel, string name)
        {
            if (viewModel is BindableBase b) b.RaisePropertyChanged(name);
            else if (viewModel is IPOCOViewModel p) p.RaisePropertyChanged(name);
        }
        // Commands are method names; a change of their state is told to listeners as a property change of the method name.
        public static void RaiseCanExecuteChanged<T>(this T viewModel, Expression<Action<T>> methodExpression)
        {
            string name = NameOf(methodExpression);
            var states = commandStates.GetOrCreateValue(viewModel);
            int n; states.TryGetValue(name, out n); states[name] = n + 1;
            RaisePropertyChanged(viewModel, name);
        }
        public static TService GetService<TService>(this object viewModel) where TService : class
        {
            if (viewModel is ISupportServices s) return s.ServiceContainer.GetService<TService>();
            return containers.GetValue(viewModel, k => new ServiceContainer(k)).GetService<TService>();
        }
        public static IServiceContainer GetServiceContainer(this object viewModel)
        {
            if (viewModel is ISupportServices s) return s.ServiceContainer;
            return containers.GetValue(viewModel, k => new ServiceContainer(k));
        }
        public static bool IsInDesignMode(this object viewModel) { return false; }
    }

    public interface IPOCOViewModel { void RaisePropertyChanged(string propertyName); }

    // Builds (once per type) a subclass whose virtual read/write properties notify and call the change hooks.
    public static class ViewModelSource
    {
        static readonly Dictionary<Type, Type> cache = new Dictionary<Type, Type>();
        static ModuleBuilder module;
        public static T Create<T>() where T : class { return (T)Create(typeof(T)); }
        public static T Create<T>(Func<T> factory) where T : class { return Create<T>(); }
        public static object Create(Type type) { return Activator.CreateInstance(GetPOCOType(type)); }
        public static Type GetPOCOType(Type type)
        {
            lock (cache)
            {
                Type t;
                if (cache.TryGetValue(type, out t)) return t;
                t = type.IsSealed || type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null) == null ? type : Build(type);
                cache[type] = t;
                return t;
            }
        }
        static Type Build(Type baseType)
        {
            if (module == null)
                module = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("DevExpress.Mvvm.POCOProxies"), AssemblyBuilderAccess.Run).DefineDynamicModule("POCOProxies");
            var tb = module.DefineType(baseType.FullName + "_" + Guid.NewGuid().ToString("N"), TypeAttributes.Public | TypeAttributes.Class, baseType);
            var ctor = baseType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            var cb = tb.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, Type.EmptyTypes);
            var cil = cb.GetILGenerator(); cil.Emit(OpCodes.Ldarg_0); cil.Emit(OpCodes.Call, ctor); cil.Emit(OpCodes.Ret);
            var notify = typeof(POCOHelper).GetMethod(nameof(POCOHelper.Notify));
            foreach (var p in baseType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var get = p.GetGetMethod(); var set = p.GetSetMethod();
                if (get == null || set == null || !set.IsVirtual || set.IsFinal || p.GetIndexParameters().Length > 0) continue;
                var attr = p.GetCustomAttribute<BindablePropertyAttribute>();
                if (attr != null && !attr.IsBindable) continue;
                var changed = FindHook(baseType, attr?.OnPropertyChangedMethodName ?? "On" + p.Name + "Changed", p.PropertyType);
                var changing = FindHook(baseType, attr?.OnPropertyChangingMethodName ?? "On" + p.Name + "Changing", p.PropertyType);
                var mb = tb.DefineMethod(set.Name, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.SpecialName, typeof(void), new[] { p.PropertyType });
                var il = mb.GetILGenerator();
                var old = il.DeclareLocal(p.PropertyType);
                var done = il.DefineLabel();
                il.Emit(OpCodes.Ldarg_0); il.Emit(OpCodes.Call, get); il.Emit(OpCodes.Stloc, old);
                // equal values change nothing
                il.Emit(OpCodes.Ldloc, old); if (p.PropertyType.IsValueType) il.Emit(OpCodes.Box, p.PropertyType);
                il.Emit(OpCodes.Ldarg_1); if (p.PropertyType.IsValueType) il.Emit(OpCodes.Box, p.PropertyType);
                il.Emit(OpCodes.Call, typeof(object).GetMethod("Equals", new[] { typeof(object), typeof(object) }));
                il.Emit(OpCodes.Brtrue, done);
                if (changing != null) { il.Emit(OpCodes.Ldarg_0); if (changing.GetParameters().Length == 1) il.Emit(OpCodes.Ldarg_1); il.Emit(OpCodes.Callvirt, changing); if (changing.ReturnType != typeof(void)) il.Emit(OpCodes.Pop); }
                il.Emit(OpCodes.Ldarg_0); il.Emit(OpCodes.Ldarg_1); il.Emit(OpCodes.Call, set);
                if (changed != null) { il.Emit(OpCodes.Ldarg_0); if (changed.GetParameters().Length == 1) il.Emit(OpCodes.Ldloc, old); il.Emit(OpCodes.Callvirt, changed); if (changed.ReturnType != typeof(void)) il.Emit(OpCodes.Pop); }
                il.Emit(OpCodes.Ldarg_0); il.Emit(OpCodes.Ldstr, p.Name); il.Emit(OpCodes.Call, notify);
                il.MarkLabel(done);
                il.Emit(OpCodes.Ret);
                tb.DefineMethodOverride(mb, set);
            }
            return tb.CreateType();
        }
        static MethodInfo FindHook(Type type, string name, Type valueType)
        {
            foreach (var m in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (m.Name != name || m.IsPrivate || m.IsAssembly) continue;
                var ps = m.GetParameters();
                if (ps.Length == 0 || ps.Length == 1 && ps[0].ParameterType.IsAssignableFrom(valueType)) return m;
            }
            return null;
        }
    }

    public static class POCOHelper
    {
        public static void Notify(object viewModel, string name)
        {
            if (viewModel is BindableBase b) b.RaisePropertyChanged(name);
            else if (viewModel is IPOCOViewModel p) p.RaisePropertyChanged(name);
            else PropertyChangedHub.Raise(viewModel, name);
        }
    }

    // Listeners of view models that do not implement INotifyPropertyChanged themselves.
    public static class PropertyChangedHub
    {
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, List<PropertyChangedEventHandler>> handlers = new System.Runtime.CompilerServices.ConditionalWeakTable<object, List<PropertyChangedEventHandler>>();
        public static void Subscribe(object viewModel, PropertyChangedEventHandler handler)
        {
            if (viewModel is INotifyPropertyChanged n) n.PropertyChanged += handler;
            else handlers.GetOrCreateValue(viewModel).Add(handler);
        }
        internal static void Raise(object viewModel, string name)
        {
            List<PropertyChangedEventHandler> list;
            if (handlers.TryGetValue(viewModel, out list)) foreach (var h in list.ToArray()) h(viewModel, new PropertyChangedEventArgs(name));
        }
    }
}
