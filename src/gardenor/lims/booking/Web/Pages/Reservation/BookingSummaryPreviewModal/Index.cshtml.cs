namespace gardenor.lims.booking.Web.Pages.Reservation.BookingSummaryPreviewModal;

/// <summary>
/// Backs the booking summary preview dialog; its script fills it from the booking of the opening page.
/// </summary>
public class IndexModel : bookingPageModel
{
}
