/*
 * Resolves the three title keys Mr, Mrs and Ms to ITitle values from a dictionary given at
 * construction. Each value is cached in a field behind an explicit interface member, the static
 * properties read it through the instance returned by Current() and dispose that handle, and All()
 * hands back the stored dictionary.
 */
using Braterio.Framework.Construction;
using System;
using System.Collections.Generic;

namespace Flow.RaltaZo.Domain.Contacts
{
    public static class TitleKeys
    {
        public static readonly TitleKey Mr =
            new TitleKey(new Guid("c8336dd2-a196-4bb6-816d-140e023fb171"));

        public static readonly TitleKey Mrs =
            new TitleKey(new Guid("a1242a9e-4533-40d5-ba24-f8c5cc313ed5"));

        public static readonly TitleKey Ms =
            new TitleKey(new Guid("b4972d1e-366f-48e0-889e-fc83eb0ff5e9"));
    }

    public class Titles : 
        Lifestyle<Flow.RaltaZo.Domain.Globalizations.CultureKey, ITitles>, ITitles
    {
        private readonly Dictionary<TitleKey, ITitle> _all;
        private readonly ITitle _mr;
        private readonly ITitle _mrs;
        private readonly ITitle _ms;

        /// <summary>
        /// All three keys must be present or construction fails with KeyNotFoundException; the
        /// dictionary is kept without copying, so All() reflects later changes to it but the cached
        /// titles do not.
        /// </summary>
        public Titles(Dictionary<TitleKey, ITitle> all)
        {
            _all = all;
            _mr = all[TitleKeys.Mr];
            _mrs = all[TitleKeys.Mrs];
            _ms = all[TitleKeys.Ms];
        }

        public static ITitle Mr
        {
            get
            {
                // Each static read calls Current() anew and disposes that handle before returning.
                using (var instance = Contacts.Titles.Current())
                    return instance.Instance.Mr;
            }
        }

        public static ITitle Mrs
        {
            get
            {
                using (var instance = Contacts.Titles.Current())
                    return instance.Instance.Mrs;
            }
        }

        public static ITitle Ms
        {
            get
            {
                using (var instance = Contacts.Titles.Current())
                    return instance.Instance.Ms;
            }
        }

        ITitle ITitles.Mr => _mr;

        ITitle ITitles.Mrs => _mrs;

        ITitle ITitles.Ms => _ms;

        public static Dictionary<TitleKey, Contacts.ITitle> All()
        {
            using (var current = Contacts.Titles.Current()) return current.Instance.All();
        }

        Dictionary<TitleKey, ITitle> ITitles.All()
        {
            return _all;
        }
    }
}
