using System;
using System.Net;

namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class OpenCoreStaffViewModel
    {
        /// <summary>
        /// The parts service refused the request as too many (the search and detail calls hand on status 429 in place
        /// of a reply): the dialog shows why and the reply is not read. Any other value goes on to the reply checks.
        /// </summary>
        private bool validate_status_code(object returnvalue)
        {
            if (returnvalue is HttpStatusCode status && (int)status == 429)
            {
                LockingMessage = Renrano_.Message(LM.Message.Mes_TooManyRequests);
                return false;
            }
            return true;
        }
    }

    public partial class OpenDigikeyViewModel
    {
        /// <summary>
        /// The parts service refused the request as too many (the search and detail calls hand on status 429 in place
        /// of a reply): the dialog shows why and the reply is not read. Any other value goes on to the reply checks.
        /// </summary>
        private bool validate_status_code(object returnvalue)
        {
            if (returnvalue is HttpStatusCode status && (int)status == 429)
            {
                LockingMessage = Renrano_.Message(LM.Message.Mes_TooManyRequests);
                return false;
            }
            return true;
        }
    }

    public partial class OpenMouserViewModel
    {
        /// <summary>
        /// The parts service refused the request as too many (the search and detail calls hand on status 429 in place
        /// of a reply): the dialog shows why and the reply is not read. Any other value goes on to the reply checks.
        /// </summary>
        private bool validate_status_code(object returnvalue)
        {
            if (returnvalue is HttpStatusCode status && (int)status == 429)
            {
                LockingMessage = Renrano_.Message(LM.Message.Mes_TooManyRequests);
                return false;
            }
            return true;
        }
    }

    public partial class ProductDetailCoreStaffViewModel
    {
        /// <summary>
        /// The parts service refused the request as too many (the search and detail calls hand on status 429 in place
        /// of a reply): the dialog shows why and the reply is not read. Any other value goes on to the reply checks.
        /// </summary>
        private bool validate_status_code(object returnvalue)
        {
            if (returnvalue is HttpStatusCode status && (int)status == 429)
            {
                LockingMessage = Renrano_.Message(LM.Message.Mes_TooManyRequests);
                return false;
            }
            return true;
        }
    }

    public partial class ProductDetailDigikeyViewModel
    {
        /// <summary>
        /// The parts service refused the request as too many (the search and detail calls hand on status 429 in place
        /// of a reply): the dialog shows why and the reply is not read. Any other value goes on to the reply checks.
        /// </summary>
        private bool validate_status_code(object returnvalue)
        {
            if (returnvalue is HttpStatusCode status && (int)status == 429)
            {
                LockingMessage = Renrano_.Message(LM.Message.Mes_TooManyRequests);
                return false;
            }
            return true;
        }
    }

    public partial class ProductDetailMouserViewModel
    {
        /// <summary>
        /// The parts service refused the request as too many (the search and detail calls hand on status 429 in place
        /// of a reply): the dialog shows why and the reply is not read. Any other value goes on to the reply checks.
        /// </summary>
        private bool validate_status_code(object returnvalue)
        {
            if (returnvalue is HttpStatusCode status && (int)status == 429)
            {
                LockingMessage = Renrano_.Message(LM.Message.Mes_TooManyRequests);
                return false;
            }
            return true;
        }
    }
}
