using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using RALVAVEL.Script;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// An object ID handed out by the resource allocator.
    /// </summary>
    public class GTTResourceToken
    {
        public ushort ID { get; set; }

        public GTTResourceToken(ushort id)
        {
            ID = id;
        }
    }

    /// <summary>
    /// Hands out the object IDs of one build. Every object gets its own ID across the whole
    /// project, starting at 1 (0 is "no object"). A preferred ID of 0 or 65535 (the "Auto" -1 cast
    /// to ushort) or one already given out gets the lowest free ID instead; automatic IDs skip the
    /// IDs the project's elements ask for. A bitmap or font asked for twice on one screen gets the
    /// same token. Touch regions of the legacy buttons are numbered apart, from 0 to 255. The
    /// objects given out for a screen are created at the start of its script (WriteObjects).
    /// </summary>
    public class GTTResourceAllocator
    {
        private GTTProject _Project;
        private HashSet<ushort> _Used = new HashSet<ushort>();
        private HashSet<int> _UsedRegions = new HashSet<int>();
        private Dictionary<Tuple<Screen, string>, GTTResourceToken> _Bitmaps = new Dictionary<Tuple<Screen, string>, GTTResourceToken>();
        private Dictionary<Tuple<Screen, string>, GTTResourceToken> _Fonts = new Dictionary<Tuple<Screen, string>, GTTResourceToken>();
        private List<Tuple<Screen, eObjectType, ushort, string>> _Objects = new List<Tuple<Screen, eObjectType, ushort, string>>();

        public GTTResourceAllocator(GTTProject project)
        {
            _Project = project;
        }

        public GTTResourceToken AllocateResource(eObjectType type, Screen screen, ushort preferredID = 0)
        {
            return Add(screen, type, NextID(preferredID), null);
        }

        public GTTResourceToken AllocateBitmap(Screen screen, string name, int preferredID = 0)
        {
            var key = Tuple.Create(screen, name);
            if (!_Bitmaps.ContainsKey(key))
            {
                _Bitmaps[key] = Add(screen, eObjectType.Bitmap, NextID((ushort)preferredID), name);
            }
            return _Bitmaps[key];
        }

        /// <summary>
        /// No font name gives the token 0, i.e. no font.
        /// </summary>
        public GTTResourceToken RequestFont(Screen screen, string fontName)
        {
            if (string.IsNullOrEmpty(fontName))
            {
                return new GTTResourceToken(0);
            }
            var key = Tuple.Create(screen, fontName);
            if (!_Fonts.ContainsKey(key))
            {
                _Fonts[key] = Add(screen, eObjectType.Font, NextID(0), fontName);
            }
            return _Fonts[key];
        }

        public GTTResourceToken AllocateGauge(Screen screen, GuiImageGauge gauge, ushort preferredID)
        {
            return AllocateResource(eObjectType.GTT25Gauge, screen, preferredID);
        }

        /// <summary>
        /// A preferred region of -1, or one already taken, gets the lowest free one. Null when all
        /// 256 are taken.
        /// </summary>
        public RegionSlot AllocateRegion(Screen screen, int preferredID)
        {
            int id = preferredID;
            if (id < 0 || id > 255 || _UsedRegions.Contains(id))
            {
                id = Enumerable.Range(0, 256).Where(x => !_UsedRegions.Contains(x)).DefaultIfEmpty(-1).First();
                if (id == -1)
                {
                    return null;
                }
            }
            _UsedRegions.Add(id);
            return new RegionSlot() { SlotID = id };
        }

        private ushort NextID(ushort preferredID)
        {
            if (preferredID == 0 || preferredID == ushort.MaxValue || _Used.Contains(preferredID))
            {
                List<ushort> wanted = _Project == null ? new List<ushort>() : WantedIDs();
                preferredID = 1;
                while (_Used.Contains(preferredID) || wanted.Contains(preferredID))
                {
                    preferredID++;
                }
            }
            _Used.Add(preferredID);
            return preferredID;
        }

        private GTTResourceToken Add(Screen screen, eObjectType type, ushort id, string file)
        {
            _Objects.Add(Tuple.Create(screen, type, id, file));
            return new GTTResourceToken(id);
        }

        /// <summary>
        /// Creates the screen's objects, loading each bitmap and font from its file on the module
        /// (a name without a folder is a file of the screen).
        /// </summary>
        public void WriteObjects(Screen screen, ScriptWriter script)
        {
            AssetManager am = (AssetManager)Application.Current.FindResource("AssetManager");
            foreach (var o in _Objects.Where(x => x.Item1 == screen))
            {
                script.gtt25.GTT25BaseObject_Create(o.Item2, o.Item3);
                if (o.Item2 == eObjectType.Bitmap)
                    script.gtt25.Bitmap_Load(o.Item3, o.Item4.StartsWith("\\") ? o.Item4 : am.GetGTTFilename(_Project, screen, o.Item4));
                if (o.Item2 == eObjectType.Font)
                    script.gtt25.Font_Load(o.Item3, am.GetGTTFilename(_Project, o.Item4));
            }
        }

        // Apart, so the allocator's rules run without the element types (WPF) being loaded.
        private List<ushort> WantedIDs()
        {
            return _Project.GetInUseGTT25IDs(null);
        }
    }
}
