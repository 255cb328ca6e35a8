// Stand-in for AndroidX.Fragment.App.FragmentManager of Xamarin.AndroidX.Fragment: runs committed transactions on the UI thread, keeps the added fragments and the back stack.
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public partial class FragmentManager : Java.Lang.Object
    {
        readonly FragmentActivity activity;
        internal readonly List<Fragment> Added = new List<Fragment>();
        internal readonly List<Fragment> Requesters = new List<Fragment>();
        readonly List<FragmentTransaction> backStack = new List<FragmentTransaction>();
        readonly List<FragmentTransaction> pending = new List<FragmentTransaction>();

        internal FragmentManager(FragmentActivity activity) { this.activity = activity; }

        public int BackStackEntryCount => backStack.Count;

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public Fragment FindFragmentById(int id) => Added.LastOrDefault(f => f.ContainerId == id);

        public Fragment FindFragmentByTag(string tag) => Added.LastOrDefault(f => f.Tag == tag);

        // Pops the entries down to the named one (all with a null name); flags 1 (inclusive) pops that one too.
        public bool PopBackStackImmediate(string name, int flags)
        {
            int keep = name == null ? ((flags & 1) != 0 ? 0 : backStack.Count - 1) : backStack.FindLastIndex(t => t.Name == name);
            if (keep < 0 || keep >= backStack.Count) return false;
            if (name != null && (flags & 1) == 0) keep++;
            Pop(keep);
            return true;
        }

        internal void Pop(int keep)
        {
            while (backStack.Count > keep)
            {
                var t = backStack[^1];
                backStack.RemoveAt(backStack.Count - 1);
                foreach (var (add, id, f) in Enumerable.Reverse(t.Done))
                {
                    if (add) Remove(f, false); else Add(id, f);
                }
            }
        }

        internal int Commit(FragmentTransaction t)
        {
            int index = t.Stacked ? backStack.Count : -1;
            if (t.Stacked) backStack.Add(t);
            pending.Add(t);
            var ui = SynchronizationContext.Current;
            if (ui != null) ui.Post(_ => Run(t), null); else Run(t);
            return index;
        }

        // As Android's execPendingActions when the activity starts: the committed transactions not yet run, run now.
        internal void ExecutePending() => pending.ToList().ForEach(Run);

        // A replace removes what its container holds when it runs; Done keeps the plain steps for a pop.
        void Run(FragmentTransaction t)
        {
            if (!pending.Remove(t)) return;
            foreach (var (op, id, f) in t.Ops)
            {
                if (op == 'r')
                {
                    foreach (var old in Added.Where(a => a.ContainerId == id).ToList())
                    {
                        Remove(old, t.Stacked);
                        t.Done.Add((false, id, old));
                    }
                }
                if (op == '-') Remove(f, t.Stacked); else Add(id, f);
                t.Done.Add((op != '-', id, f));
            }
        }

        void Add(int id, Fragment f)
        {
            f.Manager = this;
            f.Activity = activity;
            f.ContainerId = id;
            Added.Add(f);
            if (!f.Created)
            {
                f.Created = true;
                f.OnAttach(activity);
                f.OnCreate(null);
            }
            var container = id == 0 ? null : activity.FindViewById<ViewGroup>(id);
            f.View = f.OnCreateView(activity.LayoutInflater, container, null);
            if (f.View != null)
            {
                container?.AddView(f.View);
                f.OnViewCreated(f.View, null);
            }
            f.OnActivityCreated(null);
            f.OnStart();
            f.OnResume();
            f.Resumed = true;
        }

        // A fragment that a back-stack entry keeps loses only its view; otherwise it is destroyed.
        void Remove(Fragment f, bool kept)
        {
            if (!Added.Remove(f)) return;
            if (f.Resumed) f.OnPause();
            f.Resumed = false;
            (f as DialogFragment)?.Dialog?.Dismiss();
            (f.View?.Parent as ViewGroup)?.RemoveView(f.View);
            f.View = null;
            if (!kept)
            {
                f.Created = false;
                f.OnDestroy();
            }
        }
    }
}
