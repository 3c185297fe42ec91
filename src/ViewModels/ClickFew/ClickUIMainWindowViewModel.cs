using LFPDriverUI.Model.Infrastructure.Configuration;
using LFPDriverUI.PrintObject.PrinterObjects.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace LFPDriverUI.ViewModels.ClickFew
{
    /// <summary>
    /// The page size and copies of the settings window, over one spooler request, which it ends
    /// exactly once: by Save or by Cancel.
    /// </summary>
    public class ClickUIMainWindowViewModel
    {
        /// <summary>
        /// HRESULT_FROM_WIN32(ERROR_CANCELLED): the user cancelled.
        /// </summary>
        public const int CancelledHResult = unchecked((int)0x800704C7);

        private const string PageMediaSize = "PageMediaSize";

        private readonly IContext m_context;
        private readonly List<IPrintOption> m_pageSizes;
        private bool m_ended;

        public ClickUIMainWindowViewModel(IContext context)
        {
            m_context = context;
            IPrintCapabilities capabilities = context.Capabilities;
            m_pageSizes = capabilities.GetOptions(capabilities.GetFeature(PageMediaSize)).ToList();
            SelectedPageSize = m_pageSizes.FirstOrDefault(pageSize => pageSize.Selected);
            Copies = context.Ticket.JobCopiesAllDocuments;
        }

        public IEnumerable<IPrintOption> PageSizes
        {
            get { return m_pageSizes; }
        }

        public IPrintOption SelectedPageSize { get; set; }

        public uint Copies { get; set; }

        #region Public Methods

        /// <summary>
        /// Writes the chosen page size and copies into the ticket and completes the request.
        /// </summary>
        public void Save()
        {
            m_context.Ticket.GetFeature(PageMediaSize).SelectedOption = SelectedPageSize;
            m_context.Ticket.JobCopiesAllDocuments = Copies;
            m_ended = true;
            m_context.SaveContext();
        }

        /// <summary>
        /// Cancels the request as the user's cancel, unless it has already ended.
        /// </summary>
        public void Cancel()
        {
            if (!m_ended)
            {
                m_ended = true;
                m_context.CancelContext(CancelledHResult, "Cancelled by the user.");
            }
        }

        #endregion
    }
}
