// Stand-in for the ABP modal manager: opens a modal page in a dialog, posts its form, and reloads
// the list on success.
document.addEventListener('click', async event => {
    const opener = event.target.closest('[data-modal]');
    if (!opener) return;
    event.preventDefault();
    const dialog = document.getElementById('abp-modal');
    dialog.innerHTML = '<button onclick="this.parentNode.close()">&times;</button>' + await (await fetch(opener.dataset.modal)).text();
    dialog.showModal();
});
document.addEventListener('submit', async event => {
    const form = event.target;
    if (!form.closest('#abp-modal')) return;
    event.preventDefault();
    const response = await fetch(form.action, { method: 'POST', body: new FormData(form) });
    if (response.ok) location.reload();
    else alert(response.status + ' ' + response.statusText);
});
