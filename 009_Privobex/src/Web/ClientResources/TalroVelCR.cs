/*
 * Declares a fixed catalogue of script and stylesheet resources for a single ResourceVersion,
 * wiring each dependent script to what it needs so that ClientResourceManager.IncludeScript emits
 * them in a working order. Each dependent entry wraps a JavaScriptResource: its ResourcePath and
 * CompatibleVersions initializers reach the wrapped script, while Dependencies fill the wrapper's
 * own list. Entries are shared static instances, and the manager's reference-based duplicate check
 * relies on that sharing, so a library listed by many entries is rendered once. Fields inside one
 * class initialize in textual order, so a dependency in the same class must be declared above the
 * entries that use it.
 */
namespace Privobex.Web.ClientResources
{
    /// <summary>
    /// Each nested static class has its own type initializer, which runs no later than the first
    /// access to one of its fields, so cross-class references such as jq171.jquery are filled in
    /// before they are read.
    /// </summary>
    public static class TalroVelCR
    {
        public static class Versions
        {
            /// <summary>
            /// The single version object that every entry lists; a manager must use this exact
            /// instance as its TargetVersion, because compatibility is checked by reference.
            /// </summary>
            public static readonly ResourceVersion jq171 = new ResourceVersion("jq171");
        }
        public static class inedojq
        {
            /// <summary>
            /// Pulls in the whole dialog chain through jqui1817.jquery_ui_dialog, so including it
            /// renders jquery, the theme and fixes stylesheets, then the core, widget, mouse,
            /// draggable, position, resizable and dialog scripts, and finally this file.
            /// </summary>
            public static ClientResource inedojq_frameddialog = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/inedojq/inedojq_frameddialog.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jqui1817.jquery_ui_dialog }
            };

            /// <summary>
            /// Needs only the base library, so including it renders two script tags, with jquery
            /// first.
            /// </summary>
            public static ClientResource inedojq_defaulter = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/inedojq/inedojq_defaulter.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery }
            };
        }
        /// <summary>
        /// The base library is a plain JavaScriptResource and goes straight into the manager's list
        /// without expansion; nearly every dependent entry lists it first, so it renders before any
        /// plugin.
        /// </summary>
        public static class jq171
        {
            /// <summary>
            /// Gets a ClientResourceScript that represents the jQuery library for all versions of jq171
            /// </summary>
            public static ClientResource jquery = new JavaScriptResource
            {
                ResourcePath = "~/Resources/jQuery/jquery-1.7.1.min.js",
                CompatibleVersions = { Versions.jq171 },
            };
        }
        /// <summary>
        /// The theme stylesheets are declared first in this class because later entries reference
        /// them during initialization; a field moved below its users would leave null in their
        /// Dependencies, and IncludeScript would then throw ArgumentNullException.
        /// </summary>
        public static class jqui1817
        {
            /// <summary>
            /// Provides a client resource for jQuery UI theme.
            /// </summary>
            public static ClientResource jquery_theme = new StylesheetResource
            {
                ResourcePath = "~/Resources/JQuery/jquery-ui-1.8.17/css/jquery-ui-1.8.17.custom.css",
                CompatibleVersions = { Versions.jq171 },
            };

            /// <summary>
            /// Provides a client resource for jQuery UI IExplorer/GoogleChrome fixes.
            /// </summary>
            public static ClientResource jquery_ui_fix = new StylesheetResource
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17.fixes.css",
                CompatibleVersions = { Versions.jq171 },
            };

            // core controls & interactions
            public static ClientResource jquery_ui_core = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.core.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_theme, jquery_ui_fix }
            };

            /// <summary>
            /// Widget depends only on the base library and not on core, so including it alone
            /// renders jquery and the widget script.
            /// </summary>
            public static ClientResource jquery_ui_widget = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.widget.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery }
            };

            /// <summary>
            /// Mouse lists core, which brings in both stylesheets, so including mouse alone renders
            /// jquery, the theme css, the fixes css, core, widget and mouse.
            /// </summary>
            public static ClientResource jquery_ui_mouse = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.mouse.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_ui_core, jquery_ui_widget }
            };

            /// <summary>
            /// Position depends on nothing but the base library.
            /// </summary>
            public static ClientResource jquery_ui_position = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.position.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery }
            };

            /// <summary>
            /// Core and widget are already present by the time mouse is expanded, so mouse's own
            /// copies of them stop at the duplicate check and add nothing.
            /// </summary>
            public static ClientResource jquery_ui_draggable = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.draggable.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_ui_core, jquery_ui_widget, jquery_ui_mouse }
            };

            /// <summary>
            /// Draggable is expanded last in this list, so draggable's script renders just before
            /// droppable's.
            /// </summary>
            public static ClientResource jquery_ui_droppable = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.droppable.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_ui_core, jquery_ui_widget, jquery_ui_mouse, jquery_ui_draggable }
            };

            /// <summary>
            /// jquery_theme was already added through core, so listing it again here changes
            /// nothing that is rendered.
            /// </summary>
            public static ClientResource jquery_ui_resizable = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.resizable.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_ui_core, jquery_ui_widget, jquery_ui_mouse, jquery_theme }
            };

            public static ClientResource jquery_ui_selectable = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.selectable.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_ui_core, jquery_ui_widget, jquery_ui_mouse, jquery_theme }
            };

            public static ClientResource jquery_ui_sortable = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.sortable.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_ui_core, jquery_ui_widget, jquery_ui_mouse }
            };

            // widgets
            public static ClientResource jquery_ui_accordion = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.accordion.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_ui_core, jquery_ui_widget, jquery_theme }
            };

            /// <summary>
            /// Autocomplete adds position but not mouse, so its chain renders jquery, both
            /// stylesheets, core, widget, position and autocomplete.
            /// </summary>
            public static ClientResource jquery_ui_autocomplete = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.autocomplete.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_ui_core, jquery_ui_widget, jquery_ui_position, jquery_theme }
            };

            /// <summary>
            /// Button shares its dependency list with accordion, tabs and progressbar, so each
            /// renders jquery, both stylesheets, core, widget and then itself.
            /// </summary>
            public static ClientResource jquery_ui_button = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.button.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_ui_core, jquery_ui_widget, jquery_theme }
            };

            /// <summary>
            /// Dialog has the longest list; traced in full it renders jquery, the theme css, the
            /// fixes css, then core, widget, mouse, draggable, position, resizable and finally
            /// dialog's own script, ten tags in all.
            /// </summary>
            public static ClientResource jquery_ui_dialog = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.dialog.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_ui_core, jquery_ui_widget, jquery_ui_mouse, jquery_ui_draggable, jquery_ui_position, jquery_ui_resizable, jquery_theme }
            };

            /// <summary>
            /// Slider reaches core and widget through mouse as well as directly, and the duplicate
            /// check keeps each to one tag.
            /// </summary>
            public static ClientResource jquery_ui_slider = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.slider.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_ui_core, jquery_ui_widget, jquery_ui_mouse, jquery_theme }
            };

            public static ClientResource jquery_ui_tabs = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.tabs.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_ui_core, jquery_ui_widget, jquery_theme }
            };

            /// <summary>
            /// Datepicker skips widget, so its chain is jquery, both stylesheets via core, core,
            /// and then datepicker: five tags.
            /// </summary>
            public static ClientResource jquery_ui_datepicker = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.datepicker.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_ui_core, jquery_theme }
            };

            public static ClientResource jquery_ui_progressbar = new DependentClientResource<JavaScriptResource>
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.ui.progressbar.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_ui_core, jquery_ui_widget, jquery_theme }
            };


            //jq171 Effects
            public static ClientResource jquery_effects_core = new DependentClientResource<JavaScriptResource>()
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.effects.core.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery }
            };

            /// <summary>
            /// Every effect shares the single effects-core instance declared above it, so including
            /// blind and then bounce renders jquery, effects core, blind and bounce, with effects
            /// core only once.
            /// </summary>
            public static ClientResource jquery_effects_blind = new DependentClientResource<JavaScriptResource>()
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.effects.blind.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_effects_core }
            };

            public static ClientResource jquery_effects_bounce = new DependentClientResource<JavaScriptResource>()
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.effects.bounce.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_effects_core }
            };

            public static ClientResource jquery_effects_clip = new DependentClientResource<JavaScriptResource>()
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.effects.clip.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_effects_core }
            };

            public static ClientResource jquery_effects_drop = new DependentClientResource<JavaScriptResource>()
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.effects.drop.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_effects_core }
            };

            public static ClientResource jquery_effects_explode = new DependentClientResource<JavaScriptResource>()
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.effects.explode.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_effects_core }
            };

            public static ClientResource jquery_effects_fade = new DependentClientResource<JavaScriptResource>()
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.effects.fade.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_effects_core }
            };

            public static ClientResource jquery_effects_fold = new DependentClientResource<JavaScriptResource>()
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.effects.fold.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_effects_core }
            };

            public static ClientResource jquery_effects_highlight = new DependentClientResource<JavaScriptResource>()
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.effects.highlight.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_effects_core }
            };

            public static ClientResource jquery_effects_pulsate = new DependentClientResource<JavaScriptResource>()
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.effects.pulsate.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_effects_core }
            };

            public static ClientResource jquery_effects_scale = new DependentClientResource<JavaScriptResource>()
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.effects.scale.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_effects_core }
            };

            public static ClientResource jquery_effects_shake = new DependentClientResource<JavaScriptResource>()
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.effects.shake.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_effects_core }
            };

            public static ClientResource jquery_effects_slide = new DependentClientResource<JavaScriptResource>()
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.effects.slide.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_effects_core }
            };

            /// <summary>
            /// Any new entry must also list Versions.jq171, or IncludeScript rejects it as
            /// incompatible with the target version.
            /// </summary>
            public static ClientResource jquery_effects_transfer = new DependentClientResource<JavaScriptResource>()
            {
                ResourcePath = "~/Resources/jQuery/jquery-ui-1.8.17/jquery.effects.transfer.min.js",
                CompatibleVersions = { Versions.jq171 },
                Dependencies = { jq171.jquery, jquery_effects_core }
            };
        }
    }
}
