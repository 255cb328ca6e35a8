// Stand-in for AndroidX.Fragment.App.FragmentTransaction of Xamarin.AndroidX.Fragment: records adds, replaces and removes and hands them to its FragmentManager on commit.
using System.Collections.Generic;

namespace AndroidX.Fragment.App
{
    public partial class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        internal readonly List<(char Op, int Id, Fragment Fragment)> Ops = new List<(char, int, Fragment)>();
        internal readonly List<(bool Add, int Id, Fragment Fragment)> Done = new List<(bool, int, Fragment)>();
        internal bool Stacked;
        internal string Name;

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        FragmentTransaction Record(char op, int id, Fragment fragment, string tag)
        {
            if (op != '-') fragment.Tag = tag;
            Ops.Add((op, id, fragment));
            return this;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Record('+', containerViewId, fragment, null);

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => Record('+', containerViewId, fragment, tag);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Record('r', containerViewId, fragment, null);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) => Record('r', containerViewId, fragment, tag);

        public FragmentTransaction Remove(Fragment fragment) => Record('-', fragment.ContainerId, fragment, null);

        public FragmentTransaction AddToBackStack(string name)
        {
            Stacked = true;
            Name = name;
            return this;
        }

        /// <summary>
        /// Unlike AndroidX, this stub never throws for a second commit or after the activity's
        /// state is saved, so both commit methods behave the same.
        /// </summary>
        public int Commit() => manager.Commit(this);

        public int CommitAllowingStateLoss() => manager.Commit(this);
    }
}
