using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// Utility class that acts as a manager for a set of discovered
    /// types that implement "IatDatabase" (database implementation). 
    /// It makes it possible to find loaded libraries and activate and manage
    /// then as necessary.
    /// </summary>
    public class atDatabasesManager
    {

        /// <summary>
        /// The active database
        /// </summary>
        protected IatDatabase m_activeDatabase;

        /// <summary>
        /// A set of potential database implementations that have been discovered.
        /// </summary>
        protected List<IatDatabase> m_databases = new List<IatDatabase>();

        /// <summary>
        /// Creates a new database manager instance. 
        /// </summary>
        public atDatabasesManager()
        {
            // Discovery runs in the constructor, so the adapter list is filled once per manager
            // instance.
            LoadDatabaseAssemblies();
        }

        /// <summary>
        /// This tries to find and load an assembly (path or simple name) for which
        /// there might exist an implementation of IatDatabase(interface)
        /// </summary>
        /// <param name="name">Name of the assembly (or file path) to be loaded</param>
        /// <returns>Returns true if the operation was successful (i.e. the assembly loaded)</returns>
        protected bool FindAndLoadDatabasesInAssembly(string name)
        {
            // Any load or scan failure, such as a bad image or an unresolvable dependency, is
            // swallowed and reported only as false.
            try
            {
                FindAndLoadDatabasesInAssembly(Assembly.LoadFrom(name));
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns an attempt to find and load types (representing IatDatabase implementations) 
        /// in an assembly.
        /// </summary>
        /// <param name="a">The assembly to be scanned for IatDatabase implementations</param>
        protected void FindAndLoadDatabasesInAssembly(Assembly a)
        {
            IatDatabase db;

            // Scan all of the types in the assembly
            foreach (Type t in a.GetTypes())
            {
                // ... and their interfaces
                foreach (Type i in t.GetInterfaces())
                {
                    // if there is an interface of IatDatabase
                    // there's a good chance that this type 
                    // actually implements IatDatabase
                    if (i == typeof(IatDatabase))
                    {
                        // The base class implements the interface but has no working operations,
                        // so it is never offered as an adapter. Each match is added once, because
                        // a type lists an interface only once.
                        if (t == typeof(atDatabase))
                            continue;

                        db = LoadDatabase(a, t);
                        if (db != null)
                        {
                            m_databases.Add(db);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// This method tries to search for implementations of IatDatabase in a set of
        /// directories (or folders) in the active running assembly - and tries to 
        /// also load them, so that different IatDatabase implementations may be used.
        /// </summary>
        protected void LoadDatabaseAssemblies()
        {
            // reset the load of DBs
            m_databases.Clear();

            // load our in-assembly IatDatabase implementations
            FindAndLoadDatabasesInAssembly(Assembly.GetExecutingAssembly());

            // load some (if any) external IatDatabase types from a given 
            // set of paths where the assembly *may* be located.
            List<string> paths = new List<string>(
                    new string[] { "Adapters" }
                );

            // Assemblies are looked for one folder down: Adapters\<subfolder>\at*.dll beside this
            // assembly; DLLs directly in Adapters are not scanned. A missing Adapters folder is
            // skipped.
            foreach (string pathInExecDir in paths)
            {
                // Resolved against this plugin's location, not the host's working directory.
                String fullPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), pathInExecDir);

                if (!Directory.Exists(fullPath))
                    continue;

                foreach (string dir in Directory.GetDirectories(fullPath, "*", SearchOption.TopDirectoryOnly))
                {
                    string[] fileArray = Directory.GetFiles(dir, @"at*.dll", SearchOption.TopDirectoryOnly);
                    foreach (string file in fileArray)
                    {
                        FindAndLoadDatabasesInAssembly(file);
                    }
                }
            }
        }

        /// <summary>
        /// Based on an assembly and a type ("type" of something that *extends-implements* IatDatabase)
        /// try to load/create an instance of the object.
        /// </summary>
        /// <param name="a">The assembly from which to find the type..</param>
        /// <param name="t">The type to obtain an instance of.</param>
        /// <returns>An instance of the type t, or null if type does not implement IatDatabase or in
        /// case of an error.</returns>
        protected IatDatabase LoadDatabase(Assembly a, Type t)
        {
            IatDatabase db = null;

            try
            {
                if (t == null)
                {
                    throw new Exception("Invalid or null IatDatabase type");
                }

                // Needs a public parameterless constructor; abstract types or constructor failures
                // give null, so the type is skipped.
                object o = a.CreateInstance(t.ToString());
                if (o == null)
                {
                    throw new Exception("Error in creating an instance of type '" + t.Name + "'");
                }

                db = o as IatDatabase;
                if (db == null)
                {
                    throw new Exception("Error in type '" + t.Name + "' which is expected to implement 'IatDatabase'");
                }
            }
            catch (Exception)
            {
                return null;
            }

            return db;
        }





        /// <summary>
        /// This function tries to close all discovered databases that may currently be opened
        /// </summary>
        public void CloseDatabases()
        {
            // Only databases flagged open are closed; an exception from close is ignored and the
            // flag is cleared anyway.
            foreach (IatDatabase db in m_databases)
            {
                if (db != null)
                {
                    if (db.isOpen)
                    {
                        try
                        {
                            db.close();
                        }
                        catch
                        {
                        }
                        finally
                        {
                            // no matter what, the db is closed
                            db.isOpen = false;
                        }
                    }
                }
            }

            // reset the active database
            m_activeDatabase = null;
        }


        /// <summary>
        /// A property that returns a string array (in an Readonly format) detailing
        /// all of the available database implementations.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<string> DatabaseImplementations
        {
            // Same order as discovery, so an index matches DatabaseApplicationsFriendlyNames.
            get
            {
                List<string> implementations = new List<string>(m_databases.Count);
                for (int i = 0; i < m_databases.Count; i++)
                {
                    implementations.Add(m_databases[i].implementationName);
                }

                return implementations.AsReadOnly();
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<string> DatabaseApplicationsFriendlyNames
        {
            get
            {
                List<string> friendlyNames = new List<string>(m_databases.Count);
                for (int i = 0; i < m_databases.Count; i++)
                {
                    friendlyNames.Add(m_databases[i].databaseApplicationFriendlyName);
                }

                return friendlyNames.AsReadOnly();
            }
        }


        /// <summary>
        /// This method is used to "activate" a particular database implementation for use.
        /// </summary>
        /// <param name="databaseImplementation">The database name as given by the IatDatabase.name
        /// property.</param>
        /// <returns>Returns true if the given "databaseImplementation" was seen as a part of the
        /// set of discovered database and that this database becomes the "active" database.
        /// Else, returns false and the "activeDatabase" is set to null.</returns>
        public bool setActiveDatabase(string databaseImplementation)
        {
            // Cleared first, so an empty or unknown name leaves no active database. Duplicate
            // names select the first one discovered.
            m_activeDatabase = null;

            if (databaseImplementation != "")
            {
                foreach (IatDatabase db in m_databases)
                {
                    if (db.implementationName == databaseImplementation)
                    {
                        m_activeDatabase = db;
                        break;
                    }
                }
            }

            return m_activeDatabase == null ? false : true;
        }

        /// <summary>
        /// The currently active database.
        /// </summary>
        public IatDatabase ActiveDatabase
        {
            get
            {
                return m_activeDatabase;
            }
        }
    }
}
