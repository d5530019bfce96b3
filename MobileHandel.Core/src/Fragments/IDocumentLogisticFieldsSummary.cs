/*
 * Lets a document screen expose weight summaries as an observable collection of
 * LogisticFieldSumModel, with a read-only flag for whether that summary is visible.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.PresentationModels;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.Interfaces.Fragments;

public interface IDocumentLogisticFieldsSummary
{
    MvxObservableCollection<LogisticFieldSumModel> Weights { get; set; }

    bool WeightsSummaryVisible { get; }
}
