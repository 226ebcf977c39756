/*
 * Keeps one process-wide store of integer counts for local users and for wide users, each keyed by
 * string, plus a selected-tab index. All callers share it through the lazily created Instance. The
 * insert methods add new keys or overwrite existing ones, and the getters read them back.
 */
using System;
using System.Collections.Generic;



namespace GardeFen.CapacityPlus.Common
{
    class LcpUser
    {
        /// <summary>
        /// Created on the first read of Instance and reused after that; because the constructor is
        /// private, Instance is the only way to get an object.
        /// </summary>
        private static LcpUser instance;

        private Dictionary<string, int> localUsersDictionary = new Dictionary<string, int>();

        private Dictionary<string, int> WideUsersDictionary = new Dictionary<string, int>();

        private int _tabSelected;

        private LcpUser() { }

        public static LcpUser Instance
        {
            get
            {
                if (instance == null)
                    instance = new LcpUser();
                return instance;
            }
        }

       
        public int SelectedTab
        {
            get { return _tabSelected; }
            set { _tabSelected = value; }
        }

        /// <summary>
        /// Adds a new key or replaces the count of an existing key, never summing them, so
        /// inserting ("a", 3) and then ("a", 5) leaves 5.
        /// </summary>
        public void InsertLocalUsers(string key, int value)
        {
            if (!localUsersDictionary.ContainsKey(key))
            {
                localUsersDictionary.Add(key, value);
            }
            else
            {
                localUsersDictionary[key] = value;
            }
        }

        public void InsertWideUsers(string key, int value)
        {
            if (!this.WideUsersDictionary.ContainsKey(key))
            {
                this.WideUsersDictionary.Add(key, value);
            }
            else
            {
                this.WideUsersDictionary[key] = value;
            }
        }

        /// <summary>
        /// Reads through the indexer, so a key that was never inserted throws KeyNotFoundException
        /// instead of returning 0.
        /// </summary>
        public int GetLocalUser(string key)
        {
            return this.localUsersDictionary[key];
        }

        public int GetWideUser(string key)
        {
            return this.WideUsersDictionary[key];
        }

        private void PrintLocalUsers()
        {


            foreach (string key in localUsersDictionary.Keys)
            {
                Console.WriteLine(" Local Users : " + localUsersDictionary[key]);
            }
        }

        private void PrintWideUsers()
        {
            foreach (string key in this.localUsersDictionary.Keys)
            {
                Console.WriteLine(" Wide Users : " + this.localUsersDictionary[key]);
            }
        }
    }
}
