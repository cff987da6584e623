using System;
using System.Collections.Generic;
using System.Linq;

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
    /// same token. Touch regions of the legacy buttons are numbered apart, from 0 to 255.
    /// </summary>
    public class GTTResourceAllocator
    {
        private GTTProject _Project;
        private HashSet<ushort> _Used = new HashSet<ushort>();
        private HashSet<int> _UsedRegions = new HashSet<int>();
        private Dictionary<Tuple<Screen, string>, GTTResourceToken> _Bitmaps = new Dictionary<Tuple<Screen, string>, GTTResourceToken>();
        private Dictionary<Tuple<Screen, string>, GTTResourceToken> _Fonts = new Dictionary<Tuple<Screen, string>, GTTResourceToken>();

        public GTTResourceAllocator(GTTProject project)
        {
            _Project = project;
        }

        public GTTResourceToken AllocateResource(eObjectType type, Screen screen, ushort preferredID = 0)
        {
            return new GTTResourceToken(NextID(preferredID));
        }

        public GTTResourceToken AllocateBitmap(Screen screen, string name, int preferredID = 0)
        {
            var key = Tuple.Create(screen, name);
            if (!_Bitmaps.ContainsKey(key))
            {
                _Bitmaps[key] = new GTTResourceToken(NextID((ushort)preferredID));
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
                _Fonts[key] = new GTTResourceToken(NextID(0));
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
                List<ushort> wanted = _Project == null ? new List<ushort>() : _Project.GetInUseGTT25IDs(null);
                preferredID = 1;
                while (_Used.Contains(preferredID) || wanted.Contains(preferredID))
                {
                    preferredID++;
                }
            }
            _Used.Add(preferredID);
            return preferredID;
        }
    }
}
