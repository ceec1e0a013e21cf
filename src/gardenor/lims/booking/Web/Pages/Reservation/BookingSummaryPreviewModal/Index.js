// Fills the booking summary preview dialog. The opening page hands the booking over with a
// "booking:preview" event on #bookingSummaryPreviewModal, the booking as its detail:
//   modal.dispatchEvent(new CustomEvent('booking:preview', { detail: booking }));
// booking = { reservation: { <field>: <value>, ... }, services: [<name>, ...], files: [<File>, ...] }
// (a file needs only its name). #submitBookingBtn hands the same booking back with a
// "booking:submit" event on #bookingSummaryPreviewModal, the booking as its detail, for the
// opening page to submit.
(function () {
    var booking = null;

    function list(texts) {
        var ul = document.createElement('ul');
        texts.forEach(function (text) {
            var li = document.createElement('li');
            li.textContent = text;
            ul.appendChild(li);
        });
        return ul;
    }

    function term(tag, className, text) {
        var element = document.createElement(tag);
        element.className = className;
        element.textContent = text;
        return element;
    }

    // Listened for on the document while capturing, as the dialog's markup follows this script.
    document.addEventListener('booking:preview', function (e) {
        if (e.target.id !== 'bookingSummaryPreviewModal') return;
        booking = e.detail;
        var reservation = booking.reservation || {};
        var info = document.getElementById('previewReservationInfo');
        info.replaceChildren();
        Object.keys(reservation).forEach(function (field) {
            info.append(term('dt', 'col-sm-4', field), term('dd', 'col-sm-8', reservation[field]));
        });
        document.getElementById('previewServicesSection').replaceChildren(list(booking.services || []));
        document.getElementById('previewFilesSection').replaceChildren(
            list((booking.files || []).map(function (file) { return file.name; })));
    }, true);

    document.addEventListener('click', function (e) {
        if (e.target.id !== 'submitBookingBtn' || !booking) return;
        document.getElementById('bookingSummaryPreviewModal')
            .dispatchEvent(new CustomEvent('booking:submit', { bubbles: true, detail: booking }));
    });
})();
