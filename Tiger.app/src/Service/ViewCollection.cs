using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tiger.app.View.SimpleView;
using Tiger.gui;

namespace Tiger.app.Service
{
    /// <summary>
    /// The program's views, one instance per key, created and initialised (Init) on first
    /// request. A view asked for without a key is kept under its type name, so
    /// GetView&lt;T&gt;(), GetView&lt;T&gt;("T") and GetBaseView("T", ns) give the same instance.
    /// </summary>
    public static class ViewCollection
    {
        private static readonly Dictionary<string, Control> ViewDic = new Dictionary<string, Control>();

        private static readonly Dictionary<string, UserControl> UserControlDic = new Dictionary<string, UserControl>();

        /// <summary>
        /// The module views of MainView's flow, keyed by their data key.
        /// </summary>
        public static Dictionary<string, BaseView> BaseMainViewDic = new Dictionary<string, BaseView>();

        /// <summary>
        /// The flow's module views by side: 0 input, 1 output (the view's InOrOut).
        /// </summary>
        public static Dictionary<int, List<BaseView>> MainViewDic = new Dictionary<int, List<BaseView>>();

        /// <summary>
        /// View name to side (0 input, 1 output), for flows that give it by name.
        /// </summary>
        public static Dictionary<string, int> InOrOutDic = new Dictionary<string, int>();

        /// <summary>
        /// The DCA strips; the input collection view adds them.
        /// </summary>
        public static List<View.DcaView> DcaViewList = new List<View.DcaView>();

        /// <summary>
        /// Every view created so far.
        /// </summary>
        public static IEnumerable<BaseView> Views
        {
            get { return ViewDic.Values.OfType<BaseView>().ToList(); }
        }

        public static T GetView<T>() where T : Control, new()
        {
            return GetView<T>(typeof(T).Name);
        }

        public static T GetView<T>(string key) where T : Control, new()
        {
            if (!ViewDic.TryGetValue(key, out Control view))
            {
                view = new T();
                (view as BaseView)?.Init();
                ViewDic.Add(key, view);
            }
            return view as T;
        }

        /// <summary>
        /// The view of type ns.name, created by reflection on first request.
        /// </summary>
        public static BaseView GetBaseView(string name, string ns)
        {
            if (!ViewDic.TryGetValue(name, out Control view))
            {
                Type type = Assembly.GetExecutingAssembly().GetType(ns + "." + name, true);
                view = (Control)Activator.CreateInstance(type);
                ((BaseView)view).Init();
                ViewDic.Add(name, view);
            }
            return (BaseView)view;
        }

        public static void AddBaseMainView(string key, BaseView view)
        {
            BaseMainViewDic[key] = view;
            int side = (int)view.InOrOut;
            if (view.InOrOut == EViewType.In || view.InOrOut == EViewType.Out)
            {
                if (!MainViewDic.ContainsKey(side))
                {
                    MainViewDic.Add(side, new List<BaseView>());
                }
                if (!MainViewDic[side].Contains(view))
                {
                    MainViewDic[side].Add(view);
                }
            }
        }

        public static void AddUserControl<T>(string key, T control) where T : UserControl
        {
            UserControlDic[key] = control;
        }

        public static T GetUserControl<T>(string key) where T : UserControl
        {
            UserControlDic.TryGetValue(key, out UserControl control);
            return control as T;
        }

        public static void UpdateViewData(Type viewType)
        {
            Update(viewType, dataType => ViewDataService.GetViewData(dataType));
        }

        public static void UpdateViewData(Type viewType, int chan)
        {
            Update(viewType, dataType => ViewDataService.GetViewData(dataType, chan));
        }

        public static void UpdateViewData(Type viewType, int chan, int inOrOut)
        {
            Update(viewType, dataType => ViewDataService.GetViewData(dataType, chan, inOrOut));
        }

        public static void UpdateViewData(Type viewType, int chan, int inOrOut, int index)
        {
            Update(viewType, dataType => ViewDataService.GetViewData(dataType, chan, inOrOut, index));
        }

        public static void UpdateViewData(Type viewType, int chan, EViewType inOrOut)
        {
            Update(viewType, dataType => ViewDataService.GetViewData(dataType, chan, inOrOut));
        }

        public static void UpdateViewData(Type viewType, int chan, EViewType inOrOut, int index)
        {
            Update(viewType, dataType => ViewDataService.GetViewData(dataType, chan, inOrOut, index));
        }

        public static void UpdateViewData(Type viewType, MatrixParm matrixParm, List<int> viewIndexs)
        {
            Update(viewType, dataType => ViewDataService.GetViewData(dataType, matrixParm, viewIndexs));
        }

        /// <summary>
        /// Gives every view of viewType new data. The data class is the view's ViewDataString
        /// (set by MainView) or the view's name plus "Data", in the view's namespace.
        /// </summary>
        private static void Update(Type viewType, Func<Type, IViewData> getData)
        {
            foreach (BaseView view in Views.Where(v => v.GetType() == viewType))
            {
                string dataName = view.ViewDataString ?? viewType.Name + "Data";
                Type dataType = viewType.Assembly.GetType(viewType.Namespace + "." + dataName, false);
                if (dataType != null)
                {
                    view.ViewData = getData(dataType);
                }
            }
        }
    }
}
