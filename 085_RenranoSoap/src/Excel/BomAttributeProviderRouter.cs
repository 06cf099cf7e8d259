/*
 * Routes BOM attribute lookups among one required default provider and up to two optional
 * providers, one for the before side and one for the after side. Callers pick a provider with a
 * namespace string such as "before_bom" or "after_variation". The bom and variation namespaces of
 * the same side map to the same provider. Grouping-attribute sections are opened on every provider
 * that is present, and one returned disposable closes all of them together.
 */
using System;
using System.Collections.Generic;
using Renrano.Soap.Interface;
using Renrano.Utility.CSharp;

namespace Renrano.Soap.Excel
{
    /// <summary>
    /// bom,before_bom,after_bom,variation,before_variation,after_variation
    /// に対応するプロバイダに常駐させるルータ
    /// </summary>
    public class BomAttributeProviderRouter :
        IBomAttributeProviderRouter
    {
        public const string DEFAULT_SOURCE_BOM_NAME_SPACE = "bom";
        public const string BEFORE_SOURCE_BOM_NAME_SPACE = "before_bom";
        public const string AFTER_SOURCE_BOM_NAME_SPACE = "after_bom";
        public const string DEFAULT_SOURCE_VARIATION_NAME_SPACE = "variation";
        public const string BEFORE_SOURCE_VARIATION_NAME_SPACE = "before_variation";
        public const string AFTER_SOURCE_VARIATION_NAME_SPACE = "after_variation";

        /// <summary>
        /// Optional and left null when not passed in, in which case the before namespaces resolve
        /// to null.
        /// </summary>
        private IBomAttributeProvider? beforeSourceProvider;
        private IBomAttributeProvider defaultSourceProvider;

        /// <summary>
        /// Optional like the before provider, so the after namespaces resolve to null when it was
        /// not supplied.
        /// </summary>
        private IBomAttributeProvider? afterSourceProvider;

        public BomAttributeProviderRouter(IBomAttributeProvider default_source_provider, IBomAttributeProvider? before_source_provider = null, IBomAttributeProvider? after_source_provider = null)
        {
            beforeSourceProvider = before_source_provider;
            defaultSourceProvider = default_source_provider;
            afterSourceProvider = after_source_provider;
        }

        public IBomAttributeProvider GetDefault(BomAttributeKind.Kind kind) => defaultSourceProvider;

        /// <summary>
        /// The namespace only matters for the enum's zero kind and Variation. Every other kind gets
        /// the default provider, whatever the namespace is. For example, (Variation, "after_bom")
        /// returns the after provider, and (Variation, "xyz") falls through to the default.
        /// </summary>
        public IBomAttributeProvider TryResolve(BomAttributeKind.Kind kind, string name_space)
        {
            if (kind != default(BomAttributeKind.Kind) && kind != BomAttributeKind.Kind.Variation)
            {
                return defaultSourceProvider;
            }

            return name_space switch
            {
                BEFORE_SOURCE_BOM_NAME_SPACE => beforeSourceProvider,
                BEFORE_SOURCE_VARIATION_NAME_SPACE => beforeSourceProvider,
                AFTER_SOURCE_BOM_NAME_SPACE => afterSourceProvider,
                AFTER_SOURCE_VARIATION_NAME_SPACE => afterSourceProvider,
                DEFAULT_SOURCE_BOM_NAME_SPACE => defaultSourceProvider,
                DEFAULT_SOURCE_VARIATION_NAME_SPACE => defaultSourceProvider,
                _ => defaultSourceProvider
            };
        }

        public IDisposable CreateSection_ChangeGroupingAttributes(IEnumerable<string> attributes)
        {
            var a = defaultSourceProvider.CreateSection_ChangeGroupingAttributes(attributes);
            var b = beforeSourceProvider?.CreateSection_ChangeGroupingAttributes(attributes);
            var c = afterSourceProvider?.CreateSection_ChangeGroupingAttributes(attributes);
            // The callback disposes the default section first, then the before and after sections,
            // and skips any that were never opened because their provider is absent.
            return new CallbackSection(
                () =>
                {
                    a.Dispose();
                    b?.Dispose();
                    c?.Dispose();
                }
            );
        }
    }
}
