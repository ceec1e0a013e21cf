namespace gardenor.lims.booking.Localization;

/// <summary>
/// The booking texts; they stand in bookingResource.resx beside this class.
/// </summary>
public class bookingResource
{
}
