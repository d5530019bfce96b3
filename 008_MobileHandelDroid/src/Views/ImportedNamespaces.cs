// Namespaces that the warehouse and contractor screens and the dimension template selector import
// and that hold nothing they use: the app's adapters (PaymentInvoicesAdapter is one), controls and
// selectors of its views (their classes come into the build with the screens that use them), the
// core's localization and utils, and three of MvvmCross's whose members no screen calls.
namespace MobileHandel.Droid.Views.Adapters { }
namespace MobileHandel.Droid.Views.Controls { }
namespace MobileHandel.Droid.Selectors { }
namespace MobileHandel.Core.Localization { }
namespace MvvmCross.Base { }
namespace MvvmCross.Binding.Binders { }
namespace MvvmCross.Logging { }
namespace MobileHandel.Core.Utils { }
