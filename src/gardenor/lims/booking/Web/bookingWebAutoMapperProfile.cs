/*
 * Defines an AutoMapper profile whose constructor registers no type mappings.
 */
using AutoMapper;

namespace gardenor.lims.booking.Web;

public class bookingWebAutoMapperProfile : Profile
{
    public bookingWebAutoMapperProfile()
    {
    }
}
